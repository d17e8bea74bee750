/*
 * Builds random strings from a fixed character table, seeding a fresh Random from four
 * cryptographic random bytes for each character.
 */
using System;
using System.Security.Cryptography;

namespace JalnoTra
{
    public  class RndUtility
    {
        /// <summary>
        /// 常量表（大小写，数字都在表中，可打乱）
        /// </summary>
        private string pwdChars = "aAbB0cCdDeE1fFgGh2HiIj3JkKl4LmMn5NpP6qQr7RsStT8uUvVwW9xXyYzZ";

        /// <summary>
        /// 取得随机字符
        /// </summary>
        /// <param name="n">取得随机字符位数</param>
        public string GetRandomCode(int n)
        {
            string rnd = string.Empty;
            // A non-positive n skips the loop and returns an empty string.
            for (int i = 0; i < n; i++)
            {
                System.Random ran = new Random(GetRandomSeed());
                // Next's upper bound is exclusive, so any index into pwdChars can be chosen.
                rnd += pwdChars[ran.Next(0, pwdChars.Length)];
            }
            return rnd;
        }

        /// <summary>
        /// 随机值
        /// </summary>
        /// <returns></returns>
        private static int GetRandomSeed()
        {
            byte[] bytes = new byte[4];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetBytes(bytes);
            // The four random bytes become one signed int, which may be negative, and serve only
            // as the Random seed.
            return BitConverter.ToInt32(bytes, 0);
        }
    }
}
