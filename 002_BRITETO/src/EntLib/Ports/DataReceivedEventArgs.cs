/*
 * Carries one chunk of received serial data to DataReceived handlers, exposing the stored byte
 * array both as raw bytes and as decoded text.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Port接收事件.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        private byte[] bytesReceived;

        /// <summary>
        /// 將收到字元陣列轉為字串
        /// </summary>
        public string TextReceived
        {
            get
            {
                // Decodes the whole array with Encoding.Default, so a null array makes GetString
                // throw.
                return Encoding.Default.GetString(bytesReceived, 0, bytesReceived.Length);
            }
        }

        /// <summary>
        /// 傳回收到的Byte[]
        /// </summary>
        public Byte[] BytesReceived
        {
            get
            {
                return bytesReceived;
            }
        }

        /// <summary>
        /// Constructure for DataReceivedEventArgs
        /// </summary>
        /// <param name="m_DataReceived">Byte Array</param>
        public DataReceivedEventArgs(Byte[] m_DataReceived)
        {
            // Stores the caller's array reference rather than a copy, so later changes to that
            // array show through both properties.
            bytesReceived = m_DataReceived;               
        }
    }
}
