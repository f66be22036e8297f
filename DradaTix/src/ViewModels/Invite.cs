/*
 * Holds one invited friend's avatar, nickname and description for binding, raising PropertyChanged
 * only when a setter receives a string that differs by ordinal comparison.
 */
using System;
using System.ComponentModel;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// 邀请好友
    /// </summary>
    public class Invite : INotifyPropertyChanged
    {
        /// <summary>
        /// 头像
        /// </summary>
        public string Icon
        {
            get { return this._icon; }
            set
            {
                // Ordinal equality treats two nulls as equal, so setting null over null, or the
                // same text again, raises no event, while a change in letter case does raise one.
                if (string.Equals(this._icon, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._icon = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
            }
        }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName
        {
            get { return this._nickName; }
            set
            {
                if (string.Equals(this._nickName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._nickName = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(NickName)));
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe
        {
            get { return this._describe; }
            set
            {
                if (string.Equals(this._describe, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._describe = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Describe)));
            }
        }

        /// <summary>
        /// The field: target puts the attribute on the event's backing delegate field, keeping
        /// subscribed handlers out of binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional invoke skips the call when nothing is subscribed.
            this.PropertyChanged?.Invoke(this, eventArgs);
        }

        private string _icon;
        private string _nickName;
        private string _describe;
    }
}
