namespace BRITETO.Printer
{
    /// <summary>
    /// The cmd crc a.
    /// </summary>
    public class CmdCrcA
    {
        /// <summary>
        ///     The cmd_crc_crc 32.
        /// </summary>
        public static uint CmdCrcCrc32 = 0x35769521;
    }
}
