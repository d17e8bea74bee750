/*
 * Decodes Base64 text into a string using a chosen character encoding, with a UTF-8 overload that
 * delegates to the general method.
 */
using System;


namespace JalnoTra
{
    /// <summary>
    /// Base64转换
    /// </summary>
    public class Base64Helper
    {
        /// <summary>
        ///根据指定的字符编码把一个base64编码还原成字符
        /// </summary>
        /// <param name="encodeType">选择一种字符编码方式</param>
        /// <param name="result">要还原的字符</param>
        /// <returns>返回结果</returns>

        public static string Base64Decode(System.Text.Encoding encodeType, string result)
        {
            string decode = string.Empty;
            // The Base64 conversion sits outside the try block, so malformed Base64 input throws
            // to the caller rather than falling back.
            byte[] bytes = System.Convert.FromBase64String(result);
            try
            {
                decode = encodeType.GetString(bytes);
            }
            catch
            {
                // If the bytes cannot be turned into text with the given encoding, the original
                // Base64 input is returned unchanged.
                decode = result;
            }
            return decode;
        }

        /// <summary>
        ///根据UTF8把一个base64编码还原成字符
        /// </summary>
        public static string Base64Decode(string result)
        {
            return Base64Decode(System.Text.Encoding.UTF8, result);
        }
    }
}
