/*
 * Gathers hashing and byte-scrambling helpers: MD5 and HMAC-SHA256 digests, hex formatting and
 * parsing, and a reversible in-place transform of data using Global.EncryptTable and a sector
 * number.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace JalnoTra
{
    public class EncryptionUtility
    {

        /// <summary>
        /// Md5加密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Encrypt32Md5(string value)
        {

            // Returns the digest as uppercase hex with the dashes from BitConverter removed.
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
        }

        public static byte[] GetHash(string message, string secret)
        {
            // A null secret is replaced before encoding, since the key bytes are needed for the
            // HMAC constructor.
            secret = secret ?? "";
            System.Text.Encoding encoding = new System.Text.ASCIIEncoding();
            byte[] keyByte = encoding.GetBytes(secret);
            byte[] messageBytes = encoding.GetBytes(message);
            using (var hmacsha256 = new System.Security.Cryptography.HMACSHA256(keyByte))
            {
                byte[] hashmessage = hmacsha256.ComputeHash(messageBytes);
                return hashmessage;
            }
        }

        public static byte[] GetHash(byte[] message, byte[] secret)
        {        
            using (var hmacsha256 = new System.Security.Cryptography.HMACSHA256(secret))
            {
                byte[] hashmessage = hmacsha256.ComputeHash(message);
                return hashmessage;
            }
        }


        /// <summary>
        /// Renders the HMAC-SHA256 of the ASCII-encoded message as lowercase hex, two characters
        /// per byte.
        /// </summary>
        public static string Hash256Str(string message, string secret)
        {


            byte[] hash = GetHash(message, secret);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Each byte is followed by a space, so {0x0a, 0xff} gives "0a ff " with a trailing space.
        /// </summary>
        public static string ReadHex(byte[] hash)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
                builder.Append(" ");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Parses a hex string two characters at a time, so "1aFF" yields {0x1A, 0xFF}; an
        /// odd-length input reads past the end at message[i + 1] and throws.
        /// </summary>
        public static byte[] GetHash(string message)
        {
            byte[] hashmessage = new byte[message.Length / 2];
            int temp_i = 0;
            for (int i = 0; i < message.Length; i = i + 2)
            {
                char temp_char = message[i];

                string substr = temp_char.ToString() + message[i + 1].ToString();
                hashmessage[temp_i] = Convert.ToByte(substr, 16);
                temp_i++;
            }

            return hashmessage;
        }

        public static void EncryptSector(byte[] data, int length, uint sector)
        {
            byte[] table = Global.EncryptTable;

            // Rounds up to whole table-sized blocks: with a 16-byte table and length 40, count is
            // 3 and the passes cover 16, 16 and 8 bytes.
            int count = (length + (table.Length - 1)) / table.Length;
            for (int j = 0; j < count; j++)
            {
                int len = table.Length;
                if (len > length) len = length;
                for (int i = 0; i < len; i++)
                {
                    // The first block is XORed with the table; each later block is XORed with the
                    // block before it, which has already been processed.
                    if (j==0)
                    {
                        data[i] ^= table[i];
                    }
                    else
                    {
                        data[j * table.Length + i] ^= data[(j - 1) * table.Length + i];
                    }
                    // Each step also adds to position i of the first block a table byte picked by
                    // indexing the table twice, offset by the sector number.
                    data[i] += table[table[(i + sector) % table.Length] % table.Length];
                }
                length -= len;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="data">传入数据</param>
        /// <param name="length">数据长度</param>
        /// <param name="sector">扇区号</param>
        public static void UnEncryptSector(byte[] data, int length, uint sector)
        {

            // Undoes EncryptSector by walking the blocks from last to first.
            byte[] table = Global.EncryptTable;
            int count = (length + (table.Length - 1)) / table.Length;
            // The first pass covers only the tail block's length: with a 16-byte table and length
            // 40, len starts at 8, then becomes 16 for the remaining passes.
            int len = length % table.Length;
            if ( len == 0 )
                len = table.Length;
            while (count > 0)
            {
                count--;
                for (int i = 0; i < len; i++)
                {
                    // Subtracts the same sector-dependent table value that encryption added,
                    // before undoing the XOR for this block.
                    data[i] -= table[table[(i + sector) % table.Length] % table.Length];
                    if (count == 0)
                    {
                        data[i] ^= table[i];
                    }
                    else
                    {
                        data[count * table.Length + i] ^= data[(count - 1) * table.Length + i];
                    }
                }
                len = table.Length;
            }
        }

    }
}
