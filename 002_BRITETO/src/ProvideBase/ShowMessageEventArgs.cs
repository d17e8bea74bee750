/*
 * Event data carrying one message string, set by the constructor and replaceable afterwards
 * through the Message property.
 */
using System;

namespace BRITETO.ProvideBase
{
    public class ShowMessageEventArgs : EventArgs
    {
        private string message;

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                this.message = value;
            }
        }

        /// <summary>
        /// Null is stored unchanged.
        /// </summary>
        public ShowMessageEventArgs(string message)
        {
            this.message = message;
        }
    }
}
