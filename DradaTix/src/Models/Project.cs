/*
 * Represents one project item for binding: name, thumbnail, type, progress, status and an optional
 * IsFine flag. Most setters use SetProperty, which raises PropertyChanged only on a real change.
 * Thumb is handled by hand: it may append a tick-count query and also announces ThumbSource, the
 * derived image source views bind to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DradaTix.Models
{
    public class Project : INotifyPropertyChanged
    {
        private string _FpMD5;
        public string FpMD5
        {
            get => _FpMD5;
            // No name is passed, so CallerMemberName supplies FpMD5; the other SetProperty calls
            // in this class work the same way.
            set => SetProperty(ref _FpMD5, value);
        }
        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetProperty(ref _Name, value);
        }
        private string _Thumb;

        public string Thumb
        {
            get => _Thumb;
            set
            {
                // A value equal to the current one, null or empty is ignored and raises no event.
                if (_Thumb != value)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // IndexOf gives -1 with no question mark and 0 when it comes first; both
                        // cases append DateTime.Now.Ticks, so a.png becomes a.png?<ticks>, while
                        // a.png?v=2 is stored unchanged. Setting a.png again differs from the
                        // stored a.png?<ticks>, so fresh ticks are appended each time.
                        if (value.IndexOf("?") <= 0)
                        {
                            _Thumb = $"{value}?{DateTime.Now.Ticks}";
                            // ThumbSource has no field or setter, so its change is announced only
                            // here.
                            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ThumbSource)));
                            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Thumb)));
                        }
                        else
                        {
                            _Thumb = value;
                            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ThumbSource)));
                            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Thumb)));
                        }
                    }
                }
            }
        }

        private bool _CanDownload;
        public bool CanDownload
        {
            get => _CanDownload;
            set => SetProperty(ref _CanDownload, value);
        }
        private int _Description;
        public int Description
        {
            get => _Description;
            set => SetProperty(ref _Description, value);
        }
        private string _Type;
        public string Type
        {
            get => _Type;
            set => SetProperty(ref _Type, value);
        }
        private long _TimeStamp;
        public long TimeStamp
        {
            get => _TimeStamp;
            set => SetProperty(ref _TimeStamp, value);
        }
        /// <summary>
        /// Uses the string xiangji when Thumb is null, turned into an ImageSource by the
        /// Xamarin.Forms implicit string conversion.
        /// </summary>
        public Xamarin.Forms.ImageSource ThumbSource => Thumb ?? "xiangji";
        private double _ProgressStatus;
        public double ProgressStatus
        {
            get => _ProgressStatus;
            set => SetProperty(ref _ProgressStatus, value);
        }
        private ProjectStatus _Status;
        public ProjectStatus Status
        {
            get => _Status;
            set => SetProperty(ref _Status, value);
        }
        /// <summary>
        /// Nullable, so null is a third state besides true and false.
        /// </summary>
        private bool? _IsFine;
        public bool? IsFine
        {
            get => _IsFine;
            set => SetProperty(ref _IsFine, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
