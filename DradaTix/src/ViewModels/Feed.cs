/*
 * Holds one feed item's bindable state: an image, a raw stream, and visibility and enabled flags.
 * Each setter raises PropertyChanged only when it stores a different value, so Xamarin.Forms
 * bindings refresh.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class Feed : INotifyPropertyChanged
    {

        private ImageSource feedImg;
        public ImageSource FeedImg
        {
            get => feedImg;
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the instance's
                // Equals, so reassigning the same source raises no event.
                if (object.Equals(feedImg, value))
                    return;
                feedImg = value;
                OnPropertyChanged("FeedImg");
            }
        }

        private System.IO.Stream stream;
        public System.IO.Stream Stream
        {
            get => stream;
            set
            {
                if (object.Equals(stream, value))
                    return;
                stream = value;
                OnPropertyChanged("Stream");
            }
        }

        /// <summary>
        /// Both flags start true, so a new item is shown and enabled until a setter clears it.
        /// </summary>
        private bool isVisible = true;
        public bool IsVisible
        {
            get => isVisible;
            set
            {
                if (isVisible == value)
                    return;
                isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        private bool isEnabled = true;
        public bool IsEnabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        #region Binding Property Changed Event Handler Implmentation

        /// <summary>
        /// The attribute targets the event's backing delegate field, which keeps subscribers out of
        /// serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
