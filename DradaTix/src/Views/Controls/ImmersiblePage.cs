/*
 * Gives a content page top and bottom padding equal to the status bar and navigation bar heights
 * chosen by the ImmersionMode flags, with the same logic as ImmersibleContentView. Heights are
 * read from the IWindow dependency service on each recompute, which happens in the constructor, on
 * a mode change and on every size allocation.
 */
using DradaTix.DependencyServices;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    public class ImmersiblePage : ContentPage
    {
        public static readonly BindableProperty ImmersionModeProperty =
            BindableProperty.Create(nameof(DradaTix.Views.Controls.ImmersionMode), typeof(DradaTix.Views.Controls.ImmersionMode), typeof(ImmersiblePage),
                DradaTix.Views.Controls.ImmersionMode.StatusBar, defaultBindingMode: BindingMode.TwoWay, propertyChanged: ModeChanged);

        public ImmersiblePage()
        {
            // Runs with the default StatusBar mode, so a new page starts with top padding only.
            AutoSetPadding();
        }

        public ImmersionMode ImmersionMode
        {
            get => (ImmersionMode) GetValue(ImmersionModeProperty);
            set
            {
                if (this.ImmersionMode == value)
                {
                    return;
                }

                SetValue(ImmersionModeProperty, value);
                OnPropertyChanged();
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            AutoSetPadding();
            base.OnSizeAllocated(width, height);
        }

        private static void ModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ImmersiblePage immersiblePage)
            {
                immersiblePage.AutoSetPadding();
            }
        }

        private void AutoSetPadding()
        {
            // The service is resolved on every call, so heights are read fresh at each recompute.
            var window = DependencyService.Get<IWindow>();
            var statusBarHeight = this.ImmersionMode.HasFlag(DradaTix.Views.Controls.ImmersionMode.StatusBar)
                ? window.StatusBarHeight
                : 0.0;
            // NavigationBar alone gives top 0 and bottom NavigationBarHeight; neither flag gives
            // zero padding.
            var navigationBarHeight = this.ImmersionMode.HasFlag(DradaTix.Views.Controls.ImmersionMode.NavigationBar)
                ? window.NavigationBarHeight
                : 0.0;

            var thickness = new Thickness
            {
                Top = statusBarHeight,
                Bottom = navigationBarHeight
            };

            // Skips the assignment when nothing changed; when it does assign, any Left or Right
            // padding is replaced by 0.
            if (Padding != thickness)
            {
                Padding = thickness;
            }
        }
    }
}
