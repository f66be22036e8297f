/*
 * A reusable view that shows one Project's name and turns taps into commands. Two bindable
 * commands handle a tap on the whole view and a tap on its delete control, and each receives the
 * current binding context as its parameter. The constructor takes a row height that becomes
 * ContentHeight and sets how long the thumbnail image stays cached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using FFImageLoading.Forms;
using DradaTix.Models;
using DradaTix.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProjectCell : ContentView
    {
        #region Bindable

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set
            {
                // Leaving early when the value is unchanged avoids both the store and the extra
                // change notification.
                if (object.Equals(Command, value))
                {
                    return;
                }

                SetValue(CommandProperty, value);
                OnPropertyChanged();
            }
        }

        public ICommand DeleteCommand
        {
            get { return (ICommand)GetValue(DeleteCommandProperty); }
            set
            {
                if (object.Equals(DeleteCommand, value))
                {
                    return;
                }

                SetValue(DeleteCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public int ContentHeight
        {
            get
            {
                return (int)GetValue(ContentHeightProperty);
            }
            set
            {
                // A repeated height, such as setting 80 twice, raises no notification the second
                // time.
                if (ContentHeight == value)
                {
                    return;
                }

                SetValue(ContentHeightProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ProjectCell), default(ICommand));

        /// <summary>
        /// The default of -1 holds only until the constructor assigns the caller's row height.
        /// </summary>
        public static readonly BindableProperty ContentHeightProperty =
            BindableProperty.Create(nameof(ContentHeight), typeof(int), typeof(ProjectCell), -1);

        public static readonly BindableProperty DeleteCommandProperty =
            BindableProperty.Create(nameof(DeleteCommand), typeof(ICommand), typeof(ProjectCell), default(ICommand));

        #endregion

        public DownloadTask Download;

        public ProjectCell(double itemHeight)
        {
            InitializeComponent();

            // The cast drops the fraction, so an itemHeight of 72.6 gives a ContentHeight of 72.
            ContentHeight = (int)itemHeight;
            // Thumbnail images loaded through the cache stay reusable for fifteen days.
            thumb.CacheDuration = TimeSpan.FromDays(15);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A null or non-Project context leaves the previous name text on the label.
            if (!(BindingContext is Project project))
            {
                return;
            }

            projectName.Text = project.Name;
        }

        private void RootTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The bound item is the command parameter, and nothing happens when no command is set.
            Command?.Execute(BindingContext);
        }

        private void DeleteTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The delete tap hands the same bound item to DeleteCommand.
            DeleteCommand?.Execute(BindingContext);
        }
    }
}
