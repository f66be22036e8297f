/*
 * Bindable state for one photo: its path, its thumbnail path, an image source, a data stream, and
 * visible and enabled flags. Each setter stores the new value and raises PropertyChanged with that
 * property's name, but only when the value differs from the current one, so reassigning an equal
 * value triggers no UI refresh. The properties are independent of each other: setting Path does
 * not update Thumbnail or PhotoModelImg.
 */
using System.ComponentModel;
using System.IO;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class PhotoModel : INotifyPropertyChanged
    {
        private string path;

        /// <summary>
        /// 照片歷史上路徑
        /// </summary>
        public string Path
        {
            get => path;
            set
            {
                if (Equals(path, value)) return;
                path = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Path)));
            }
        }

        /// <summary>
        /// 照片縮略圖路徑
        /// </summary>
        private string thumbnail;

        public string Thumbnail
        {
            get => thumbnail;
            set
            {
                if (Equals(thumbnail, value)) return;
                thumbnail = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Thumbnail)));
            }
        }

        private ImageSource photoModelImg;

        public ImageSource PhotoModelImg
        {
            get => photoModelImg;
            set
            {
                if (Equals(photoModelImg, value)) return;
                photoModelImg = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PhotoModelImg)));
            }
        }
        
        /// <summary>
        /// The stream is stored as given: this model never copies, rewinds or disposes it, so
        /// whoever sets it stays responsible for its position and lifetime.
        /// </summary>
        private Stream stream;

        public Stream Stream
        {
            get => stream;
            set
            {
                if (Equals(stream, value)) return;
                stream = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Stream)));
            }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        private bool isVisible = true;

        /// <summary>
        /// Starts true, so a new photo is shown and usable until a caller clears this flag or
        /// IsEnabled.
        /// </summary>
        public bool IsVisible
        {
            get => isVisible;
            set
            {
                if (isVisible == value) return;
                isVisible = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        private bool isEnabled = true;

        public bool IsEnabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsEnabled)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null, and the call does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
