using System;
using System.IO;
using System.Text;
using System.Xml;

namespace BRITETO.ProvideBase.Profile
{
    /// <summary>
    /// Base class for all profiles based on Xml
    /// </summary>	
    public abstract class XmlBased : BRITETO.ProvideBase.Profile.Profile
    {
        /// <summary>
        /// Non-null means buffering: reads come from the buffer's document and saves are deferred.
        /// </summary>
        internal XmlBuffer m_buffer = null;

        private Encoding m_encoding = Encoding.UTF8;

        protected XmlBased() { }

        /// <summary>
        /// creates a profile based on the file
        /// </summary>
        /// <param name="fileName"></param>
        protected XmlBased(string fileName)
            : base(fileName) { }

        /// <summary>
        /// Only the encoding is copied besides the base state. The new profile starts without a
        /// buffer.
        /// </summary>
        protected XmlBased(XmlBased profile)
            : base((Profile)profile)
        {
            m_encoding = profile.Encoding;
        }

        /// <summary>
        /// Get the DOM for this profile
        /// </summary>
        /// <returns></returns>
        protected XmlDocument GetXmlDocument()
        {
            if (m_buffer != null)
                return m_buffer.XmlDocument;

            VerifyName();
            // A missing file yields null, not an empty document, so callers must handle null.
            if (!File.Exists(Name))
                return null;

            XmlDocument doc = new XmlDocument();
            doc.Load(Name);
            return doc;
        }

        /// <summary>
        /// Save the DOM to this profile
        /// </summary>
        /// <param name="doc"></param>
        protected void Save(XmlDocument doc)
        {
            if (m_buffer != null)
                m_buffer.m_needsFlushing = true;
            else
                doc.Save(Name);
        }


        /// <summary>
        /// Get the output buffer. This buffer is Enabled at all times. You can then
        /// set Locked to true/false to control when Save is actually called.
        /// </summary>
        /// <returns></returns>
        public XmlBuffer Buffer(bool lockFile)
        {
            // Created once. lockFile counts only on the first call, and later calls return the
            // existing buffer.
            if (m_buffer == null)
                m_buffer = new XmlBuffer(this, lockFile);

            return m_buffer;
        }

        /// <summary>
        /// True if profile is buffering
        /// </summary>
        public bool Buffering
        {
            get { return m_buffer != null; }
        }

        public Encoding Encoding
        {
            get { return m_encoding; }

            set
            {
                VerifyNotReadOnly();

                // Assigning the current encoding raises no events.
                if (m_encoding == value)
                    return;

                // A handler can veto the change here. The after-event follows only once the value
                // is stored.
                if (!RaiseChangeEvent(true, ProfileChangeType.Other, null, "Encoding", value))
                    return;

                m_encoding = value;

                RaiseChangeEvent(false, ProfileChangeType.Other, null, "Encoding", value);
            }
        }

        #region Buffer
        public XmlBuffer Buffer()
        {
            // The parameterless form locks the file.
            return Buffer(true);
        }
        #endregion
    }
}
