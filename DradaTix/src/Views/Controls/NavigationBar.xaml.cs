/*
 * A Xamarin.Forms bar whose layout comes from compiled XAML built in the constructor, exposing a
 * title, a right-side help text and a right-side help command as bindable properties. Each
 * property setter returns early when the value is unchanged, otherwise stores it and raises a
 * change notification.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationBar : ImmersibleContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title),
            typeof(string), typeof(NavigationBar), string.Empty);

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Help" to "help" counts as a
                // change and is stored.
                if (string.Equals(Title, value, StringComparison.Ordinal))
                    return;
                SetValue(TitleProperty, value);
                // The property name is filled in by the caller member name, here "Title".
                OnPropertyChanged();
            }
        }
        
        public static readonly BindableProperty RightHelpTextProperty = BindableProperty.Create(
            nameof(RightHelpText),
            typeof(string), typeof(NavigationBar), string.Empty);

        public string RightHelpText
        {
            get { return (string) GetValue(RightHelpTextProperty); }
            set
            {
                if (string.Equals(RightHelpText, value, StringComparison.Ordinal))
                    return;
                SetValue(RightHelpTextProperty, value);
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// No default value is given, so the command is null until set.
        /// </summary>
        public static readonly BindableProperty RightHelpCommandProperty = BindableProperty.Create(
            nameof(RightHelpCommand),
            typeof(ICommand), typeof(NavigationBar));

        public ICommand RightHelpCommand
        {
            get { return (ICommand) GetValue(RightHelpCommandProperty); }
            set
            {
                // A null-to-null assignment returns here without notifying.
                if (Equals(RightHelpCommand, value))
                    return;
                SetValue(RightHelpCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public NavigationBar()
        {
            // Builds the child elements defined in the XAML markup.
            InitializeComponent();
        }
    }
}
