/*
 * A wide button view exposes a command, two text strings, an icon, a color and a font family as
 * bindable properties. Each CLR setter returns early on an unchanged value, otherwise stores it
 * with SetValue and raises a property change. The OnPropertyChanged override then copies Text,
 * Text2, FontFamilyss and Icon into the named child elements label, text and icon that
 * InitializeComponent creates. Command and Colors are stored and announced, but this class copies
 * neither into any child.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WideButton : ContentView
    {
        /// <summary>
        /// Every property here defaults to TwoWay binding and a null default value, except
        /// FontFamilyss.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command),
                typeof(ICommand),
                typeof(WideButton),
                null,
                BindingMode.TwoWay);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text),
                typeof(string),
                typeof(WideButton),
                null,
                BindingMode.TwoWay);


        public static readonly BindableProperty Text2Property =
            BindableProperty.Create(nameof(Text2),
                typeof(string),
                typeof(WideButton),
                null,
                BindingMode.TwoWay);

        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon),
                typeof(ImageSource),
                typeof(WideButton),
                null,
                BindingMode.TwoWay);


        public static readonly BindableProperty ColorsProperty =
            BindableProperty.Create(nameof(Colors), typeof(Color), typeof(WideButton),
                null, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to "MaterialIcons"; OnPropertyChanged sends it to the FontFamily of the text
        /// element, which shows Text2, while Text goes to label.
        /// </summary>
        public static readonly BindableProperty FontFamilyssProperty =
            BindableProperty.Create(nameof(FontFamilyss), typeof(string), typeof(WideButton),
                "MaterialIcons", BindingMode.TwoWay);


        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);

            set
            {
                // The static Equals accepts a null on either side, so assigning null to a command
                // that is already null returns without raising a change.
                if (Equals(Command, value))
                {
                    return;
                }

                SetValue(CommandProperty, value);
                OnPropertyChanged(nameof(Command));
            }
        }

        public string Text
        {
            get => (string) GetValue(TextProperty);

            set
            {
                if (string.Equals(Text, value))
                {
                    return;
                }

                SetValue(TextProperty, value);
                OnPropertyChanged(nameof(Text));
            }
        }

        public ImageSource Icon
        {
            get => (ImageSource) GetValue(IconProperty);

            set
            {
                if (Equals(Icon, value))
                {
                    return;
                }

                SetValue(IconProperty, value);
                OnPropertyChanged(nameof(Icon));
            }
        }


        public string Text2
        {
            get => (string) GetValue(Text2Property);

            set
            {
                if (string.Equals(Text2, value))
                {
                    return;
                }

                SetValue(Text2Property, value);
                OnPropertyChanged(nameof(Text2));
            }
        }

        public string FontFamilyss
        {
            get => (string) GetValue(FontFamilyssProperty);

            set
            {
                if (string.Equals(FontFamilyss, value))
                {
                    return;
                }

                SetValue(FontFamilyssProperty, value);
                OnPropertyChanged(nameof(FontFamilyss));
            }
        }


        public Color Colors
        {
            get => (Color) GetValue(ColorsProperty);

            set
            {
                // Color is a value type, so == compares its components and assigning an equal
                // color twice changes nothing.
                if (Colors == value)
                {
                    return;
                }

                SetValue(ColorsProperty, value);
                OnPropertyChanged(nameof(Colors));
            }
        }

        /// <summary>
        /// A binding that calls SetValue directly skips the CLR setters but still reaches this
        /// override by property name, so copying values into the child elements happens here for
        /// both paths.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (propertyName == nameof(Text))
            {
                label.Text = Text;
            }
            else if (propertyName == nameof(Text2))
            {
                text.Text = Text2;
            }
            else if (propertyName == nameof(FontFamilyss))
            {
                text.FontFamily = FontFamilyss;
            }
            else if (propertyName == nameof(Icon))
            {
                icon.Source = Icon;
                // A null Icon sets IsVisible to false, so clearing the icon hides the image
                // element instead of leaving an empty image in the layout.
                icon.IsVisible = Icon != null;
            }

            // The base call raises PropertyChanged for outside listeners, including for Command
            // and Colors, which have no branch above.
            base.OnPropertyChanged(propertyName);
        }


        public WideButton()
        {
            // Builds label, text and icon, which must exist before the override above assigns to
            // them.
            InitializeComponent();
        }
    }
}
