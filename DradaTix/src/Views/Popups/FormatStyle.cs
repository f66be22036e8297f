/*
 * Bindable option item for the export popup's format lists: OBJImg names the image, OBJTColor the
 * text colour and Text the label. The view model marks the chosen item by setting OBJImg to
 * "FormatSelected". Each setter raises PropertyChanged only when the value differs by ordinal
 * comparison, so writing the same value does not refresh the UI.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// Equals is not overridden, so the view model's Equals(x, obj) checks compare references.
    /// </summary>
    public class FormatStyle:INotifyPropertyChanged
    {        
        private string _OBJImg;
        public string OBJImg
        {
            get { return _OBJImg; }
            set
            {
                if (string.Equals(_OBJImg, value, StringComparison.Ordinal))
                {
                    return;
                }

                _OBJImg = value;
                OnPropertyChanged();
            }
        }

        private string _OBJTColor;
        public string OBJTColor
        {
            get { return _OBJTColor; }
            set
            {
                if (string.Equals(_OBJTColor, value, StringComparison.Ordinal))
                {
                    return;
                }

                _OBJTColor = value;
                OnPropertyChanged();
            }
        }

        private string _Text;
        public string Text
        {
            get { return _Text; }
            set
            {
                if (string.Equals(_Text, value, StringComparison.Ordinal))
                {
                    return;
                }

                _Text = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The field: target applies NonSerialized to the compiler-generated event field, so
        /// serialization skips subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters call this without
        /// arguments.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
