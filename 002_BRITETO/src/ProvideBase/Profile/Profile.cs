/*
 * Abstract base for stores of section/entry settings. It holds the name and the read-only flag,
 * plus the event plumbing that subclasses wrap around each change. Property setters and subclass
 * writes follow one order: check, raise Changing and stop if a handler cancels, apply the change,
 * then raise Changed. Storage itself is left to the abstract SetValue and GetValue.
 */
using System;

namespace BRITETO.ProvideBase.Profile
{
    /// <summary>
    /// 资料(Profile)的抽象基类: 按节(section)和键(entry)读写值,
    /// 更改前后发出 Changing / Changed 事件.
    /// </summary>
    public abstract class Profile : IProfile
    {
        #region 变量
        private string m_name;
        private bool m_readOnly;
        #endregion

        #region 事件
        /// <summary>
        /// 更改资料前的通知事件(可取消)
        /// </summary>
        public event ProfileChangingHandler Changing;

        /// <summary>
        /// 更改资料后的通知事件
        /// </summary>
        public event ProfileChangedHandler Changed;
        #endregion

        #region 构造函数
        protected Profile() { }

        /// <summary>
        /// 以资料名(文件名)创建
        /// </summary>
        protected Profile(string name)
        {
            m_name = name;
        }

        /// <summary>
        /// 复制名称和只读属性, 事件不复制
        /// </summary>
        protected Profile(Profile profile)
        {
            m_name = profile.m_name;
            m_readOnly = profile.m_readOnly;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 资料名(文件名)
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set
            {
                // Read-only is checked first, so a read-only profile throws even when the new name
                // equals the current one.
                VerifyNotReadOnly();
                // Setting the same name again returns without raising any event.
                if (m_name == value)
                    return;

                // The new name is passed as the event value; if a handler cancels, m_name keeps
                // its old value.
                if (!RaiseChangeEvent(true, ProfileChangeType.Name, null, null, value))
                    return;

                m_name = value;
                RaiseChangeEvent(false, ProfileChangeType.Name, null, null, value);
            }
        }

        /// <summary>
        /// 只读时不允许任何更改
        /// </summary>
        public bool ReadOnly
        {
            get { return m_readOnly; }
            set
            {
                // This setter never calls VerifyNotReadOnly, so a read-only profile can still be
                // switched back to writable. The switch can still be vetoed by a Changing handler.
                if (m_readOnly == value)
                    return;

                if (!RaiseChangeEvent(true, ProfileChangeType.ReadOnly, null, null, value))
                    return;

                m_readOnly = value;
                RaiseChangeEvent(false, ProfileChangeType.ReadOnly, null, null, value);
            }
        }
        #endregion

        #region 读写值
        /// <summary>
        /// 写入节(section)下键(entry)的值
        /// </summary>
        public abstract void SetValue(string section, string entry, object value);

        /// <summary>
        /// 读取节(section)下键(entry)的值, 不存在时返回null
        /// </summary>
        public abstract object GetValue(string section, string entry);
        #endregion

        #region 检查及事件
        /// <summary>
        /// 名称为空时不能操作
        /// </summary>
        protected void VerifyName()
        {
            // Null and "" are both refused. Subclasses call this before writing, as
            // BaseProfile.SetValue does.
            if (string.IsNullOrEmpty(m_name))
                throw new InvalidOperationException("Operation not allowed because Name property is null or empty.");
        }

        /// <summary>
        /// 只读时不能更改
        /// </summary>
        protected void VerifyNotReadOnly()
        {
            if (m_readOnly)
                throw new InvalidOperationException("Operation not allowed because ReadOnly property is true.");
        }

        /// <summary>
        /// 发出更改事件. changing为true时发Changing, 返回false表示被取消; 否则发Changed, 返回true.
        /// </summary>
        protected bool RaiseChangeEvent(bool changing, ProfileChangeType changeType, string section, string entry, object value)
        {
            // Callers pass true before a change and false after it, with the same arguments both
            // times.
            if (changing)
            {
                // With no subscribers nothing can cancel, so the change goes ahead.
                if (Changing == null)
                    return true;

                ProfileChangingArgs e = new ProfileChangingArgs(changeType, section, entry, value);
                // All handlers share one args object, so the Cancel value left after the last
                // handler runs decides the result.
                Changing(this, e);
                return !e.Cancel;
            }

            // The Changed path always returns true, and the callers shown ignore it.
            if (Changed != null)
                Changed(this, new ProfileChangedArgs(changeType, section, entry, value));
            return true;
        }
        #endregion
    }
}
