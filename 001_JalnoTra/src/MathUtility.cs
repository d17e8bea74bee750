/*
 * Small byte-array helpers: copying a source into a window of a destination, and comparing two
 * arrays element by element.
 */
namespace JalnoTra
{
    public class MathUtility
    {
        /// <summary>
        /// 把源数组的值复制到目标数组的指定区间
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        public static void Copy(byte [] source,byte [] destination,int begin,int end)
        {
            for (int i = 0; i < destination.Length; i++)
            {
                // Only indices inside both [begin, end] and the destination are written, so with
                // begin 2 and end 4, destination[2..4] receives source[0..2].
                if (i >= begin && i <= end)
                {
                    destination[i] = source[i - begin];
                }
            }
        }

        public static bool Compare(byte[] dest1, byte[] dest2)
        {
            // Arrays of different length are unequal without checking contents; equal lengths need
            // every byte to match.
            if (dest1.Length != dest2.Length) return false;
            for (int i = 0; i < dest1.Length; i++)
            {
                if (dest1[i] != dest2[i])
                    return false;
            }
            return true;
        }
    }
}
