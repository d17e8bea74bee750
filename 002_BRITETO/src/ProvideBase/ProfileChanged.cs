using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// ProfileChanged事件args类.
    /// </summary>
    public class ProfileChangedArgs : EventArgs
    {
        /// <summary>
        /// All fields are set once in the constructor. Only Cancel on ProfileChangingArgs can
        /// change afterwards.
        /// </summary>
        private readonly ProfileChangeType m_changeType;
        private readonly string m_section = null;
        private readonly string m_entry = null;
        private readonly object m_value = null;



        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="changeType">Change type.</param>
        /// <param name="section">Affected section, a null value implies a changed profile name.</param>
        /// <param name="entry">Affected entry, null value implies a section or profile name change.</param>
        /// <param name="value">The new value of the affected section or entry, a null value implies a deletion.</param>
        public ProfileChangedArgs(ProfileChangeType changeType, string section, string entry, object value)
        {
            m_changeType = changeType;
            m_section = section;
            m_entry = entry;
            m_value = value;
        }

        /// <summary>
        /// Type of the change.
        /// </summary>
        public ProfileChangeType ChangeType
        {
            get { return m_changeType; }
        }

        /// <summary>
        /// The section whose value is changed, if any. Null if the profile is changed.
        /// </summary>
        public string Section
        {
            get { return m_section; }
        }

        /// <summary>
        /// The entry whose value is changed, if any. Null if the change was a profile or a section change.
        /// </summary>
        public string Entry
        {
            get { return m_entry; }
        }

        /// <summary>
        /// The new value of the changed item, if any. Null if the change was deletion or a rollback.
        /// </summary>
        public object Value
        {
            get { return m_value; }
        }
    }

    /// <summary>
    /// Raised before a change is applied. Cancel starts false, so the change proceeds unless a
    /// handler sets it.
    /// </summary>
    public class ProfileChangingArgs : ProfileChangedArgs
    {

        private bool m_cancel;

        /// <summary>
        /// Cancellation status. Setting this property to true cancels the change.
        /// </summary>
        public bool Cancel
        {
            get { return m_cancel; }
            set { m_cancel = value; }
        }

        /// <summary>
        /// Takes the same arguments as ProfileChangedArgs, so the before and after events carry
        /// matching data.
        /// </summary>
        public ProfileChangingArgs(ProfileChangeType changeType, string section, string entry, object value)
            : base(changeType, section, entry, value)
        { }
    }
}
