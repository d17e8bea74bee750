namespace BRITETO.ProvideBase
{
    public static class ByteArrayUtility
    {
        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="b1">
        /// The b 1.
        /// </param>
        /// <param name="b2">
        /// The b 2.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool Equals(byte[] b1, byte[] b2)
        {
            // Two null arrays compare as unequal, unlike two empty arrays, which compare as equal.
            if (b1 == null || b2 == null)
            {
                return false;
            }

            if (b1.Length != b2.Length)
            {
                return false;
            }

            for (int i = 0; i < b1.Length; i++)
            {
                if (b1[i] != b2[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The index_of.
        /// </summary>
        /// <param name="s">
        /// The s.
        /// </param>
        /// <param name="pattern">
        /// The pattern.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public static int IndexOf(byte[] s, byte[] pattern)
        {
            int len = s.Length;
            int pLen = pattern.Length;
            // An empty pattern matches at 0; a pattern longer than s makes the bound negative and
            // returns -1.
            for (int i = 0; i <= len - pLen; i++)
            {
                int j = 0;
                for (; j < pLen; j++)
                {
                    if (s[i + j] != pattern[j])
                    {
                        break;
                    }
                }

                if (j == pLen)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// The short_to_byte_array.
        /// </summary>
        /// <param name="i">
        /// The i.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="start">
        /// The start.
        /// </param>
        public static void ShortToByteArray(short i, byte[] data, int start)
        {
            // Little-endian: 0x1234 writes 0x34 at start and 0x12 at start + 1.
            data[start] = (byte)(0xff & i);
            data[start + 1] = (byte)((0xff00 & i) >> 8);
        }

        /// <summary>
        /// The u int 16_to_byte_array.
        /// </summary>
        /// <param name="i">
        /// The i.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="start">
        /// The start.
        /// </param>
        public static void UInt16ToByteArray(ushort i, byte[] data, int start)
        {
            data[start] = (byte)(0xff & i);
            data[start + 1] = (byte)((0xff00 & i) >> 8);
        }

        /// <summary>
        /// The int 32_to_byte_array.
        /// </summary>
        /// <param name="i">
        /// The i.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="start">
        /// The start.
        /// </param>
        public static void Int32ToByteArray(int i, byte[] data, int start)
        {
            data[start] = (byte)(0xff & i);
            data[start + 1] = (byte)((0xff00 & i) >> 8);
            data[start + 2] = (byte)((0xff0000 & i) >> 16);
            // 0xff000000 is a uint, so the mask is done in long and the shift keeps the top byte:
            // -1 writes four 0xFF bytes.
            data[start + 3] = (byte)((0xff000000 & i) >> 24);
        }

        /// <summary>
        /// The int 32_to_byte_array.
        /// </summary>
        /// <param name="i">
        /// The i.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="start">
        /// The start.
        /// </param>
        public static void Int32ToByteArray(long i, byte[] data, int start)
        {
            // Only the low 32 bits are written; higher bits of the long are dropped.
            data[start] = (byte)(0xffL & i);
            data[start + 1] = (byte)((0xff00L & i) >> 8);
            data[start + 2] = (byte)((0xff0000L & i) >> 16);
            data[start + 3] = (byte)((0xff000000L & i) >> 24);
        }
    }
}
