/*
 * Two bindable data classes, Vip and Temp, whose setters store a value and raise PropertyChanged
 * with the property name only when the value differs. Vip holds page text, a font size, an image
 * name and a collection of Temp entries, each with an image, a title and detail text. String
 * properties compare ordinally, so a change in letter case alone still raises a notification.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DradaTix.Models.TableModel
{
    public class Vip : INotifyPropertyChanged
    {
        private string title;
        public string Title { get => title; set
            {
                if (string.Equals(title, value, StringComparison.Ordinal))
                    return;
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private string titleUnderLine;
        public string TitleUnderLine { get => titleUnderLine; set
            {
                if (string.Equals(titleUnderLine, value, StringComparison.Ordinal))
                    return;
                titleUnderLine = value;
                OnPropertyChanged(nameof(TitleUnderLine));
            }
        }

        /// <summary>
        /// Stays 14 until a caller sets another size.
        /// </summary>
        private int fontSize = 14;
        public int FontSize { get => fontSize; set
            {
                if (fontSize == value)
                    return;
                fontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }

        private string bigImage;
        public string BigImage { get => bigImage; set
            {
                if (string.Equals(bigImage,value,StringComparison.Ordinal))
                    return;
                bigImage = value;
                OnPropertyChanged(nameof(BigImage));
            }
        }

        private string nextTitle;
        public string NextTitle { get => nextTitle; set
            {
                if (string.Equals(nextTitle, value, StringComparison.Ordinal))
                    return;
                nextTitle = value;
                OnPropertyChanged(nameof(NextTitle));
            }
        }

        private ObservableCollection<Temp> imageList;
        public ObservableCollection<Temp> ImageList { get => imageList; set
            {
                // Equals on collections compares references, so a new collection with the same
                // items still notifies; changes to the items inside go through the collection's
                // own events, not this setter.
                if (Equals(ImageList, value))
                    return;
                imageList = value;
                OnPropertyChanged(nameof(ImageList));
            }
        }

        /// <summary>
        /// Marks the event's backing field as not serialized, so subscribers are not written out
        /// with the object under serializers that honour NonSerialized.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A single entry of Vip.ImageList.
    /// </summary>
    public class Temp:INotifyPropertyChanged
    {
        private string image;
        public string Image { get=>image; set
            {
                if (string.Equals(image, value, StringComparison.Ordinal))
                    return;
                image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        private string title;
        public string Title { get=>title; set
            {
                if (string.Equals(title, value, StringComparison.Ordinal))
                    return;
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private string detaile;
        public string Detaile { get=>detaile; set
            {
                if (string.Equals(detaile, value, StringComparison.Ordinal))
                    return;
                detaile = value;
                OnPropertyChanged(nameof(Detaile));
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
