/*
 * Bindable model for one task entry in a list, with image, texts, a memory size, and button and
 * progress styling. Setters skip unchanged values, comparing strings ordinally, long by equality
 * and Brush through object.Equals. On a change they store the value and then raise PropertyChanged
 * with the property's name. Defaults give each new task a button color, a translated button text
 * and a white progress brush.
 */
using I18NPortable;
using System.ComponentModel;
using Xamarin.Forms;

namespace DradaTix.Models
{
    public class Tasks : INotifyPropertyChanged
    {
        private string imageSoure;

        public string ImageSoure
        {
            get => imageSoure;
            set
            {
                if (string.Equals(imageSoure, value, System.StringComparison.Ordinal)) return;
                imageSoure = value;
                OnPropertyChanged(nameof(ImageSoure));
            }
        }

        private string describe;

        public string Describe
        {
            get => describe;
            set
            {
                if (string.Equals(describe, value, System.StringComparison.Ordinal)) return;
                describe = value;
                OnPropertyChanged(nameof(Describe));
            }
        }

        private string space;

        public string Space
        {
            get => space;
            set
            {
                if (string.Equals(space, value, System.StringComparison.Ordinal)) return;
                space = value;
                OnPropertyChanged(nameof(Space));
            }
        }

        private string add;

        public string Add
        {
            get => add;
            set
            {
                if (string.Equals(add, value, System.StringComparison.Ordinal)) return;
                add = value;
                OnPropertyChanged(nameof(Add));
            }
        }

        private long memory;

        public long Memory
        {
            get => memory;
            set
            {
                // A plain long comparison, so the same size set twice raises one event at most.
                if (memory == value) return;
                memory = value;
                OnPropertyChanged(nameof(Memory));
            }
        }

        /// <summary>
        /// The default button color is a hex string, applied until ButtonColor is set.
        /// </summary>
        private string buttonColor = "#52C3FB";

        public string ButtonColor
        {
            get => buttonColor;
            set
            {
                if (string.Equals(buttonColor, value, System.StringComparison.Ordinal)) return;
                buttonColor = value;
                OnPropertyChanged(nameof(ButtonColor));
            }
        }



        /// <summary>
        /// The field initializer translates "ToComplete" when each instance is built. The language
        /// active at that moment is kept, and a later language change does not update existing
        /// tasks.
        /// </summary>
        private string buttonText = "ToComplete".Translate();

        public string ButtonText
        {
            get => buttonText;
            set
            {
                if (string.Equals(buttonText, value, System.StringComparison.Ordinal)) return;
                buttonText = value;
                OnPropertyChanged(nameof(ButtonText));
            }
        }

        private string progressImage;

        public string ProgressImage
        {
            get => progressImage;
            set
            {
                if (string.Equals(progressImage, value, System.StringComparison.Ordinal)) return;
                progressImage = value;
                OnPropertyChanged(nameof(ProgressImage));
            }
        }
        private Brush progressColor = Brush.White;

        public Brush ProgressColor
        {
            get => progressColor;
            set
            {
                // object.Equals accepts null on either side, so clearing or setting a null brush
                // needs no special case.
                if (object.Equals(progressColor, value)) return;
                progressColor = value;
                OnPropertyChanged(nameof(ProgressColor));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the field is written, and skipped when there are no subscribers.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
