/*
 * Pads a content view at top and bottom so its content clears the system status bar and navigation
 * bar, depending on which flags ImmersionMode holds. Bar heights come from the platform IWindow
 * service, and padding is recomputed on construction, on each mode change and on every size
 * allocation.
 */
using DradaTix.DependencyServices;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    public class ImmersibleContentView : ContentView
    {
        public static readonly BindableProperty ImmersionModeProperty =
            BindableProperty.Create(nameof(DradaTix.Views.Controls.ImmersionMode), typeof(DradaTix.Views.Controls.ImmersionMode), typeof(ImmersibleContentView),
                DradaTix.Views.Controls.ImmersionMode.StatusBar, defaultBindingMode: BindingMode.TwoWay, propertyChanged: ModeChanged);

        public ImmersibleContentView()
        {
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
            // Padding is updated before the base call so that layout pass uses the new value.
            AutoSetPadding();
            base.OnSizeAllocated(width, height);
        }

        private static void ModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ImmersibleContentView immersibleContentView)
            {
                immersibleContentView.AutoSetPadding();
            }
        }

        private void AutoSetPadding()
        {
            var window = DependencyService.Get<IWindow>();
            // For example, with StatusBar and NavigationBar set and heights 24 and 48, Padding
            // becomes top 24, bottom 48; with the default StatusBar alone, bottom is 0.
            var statusBarHeight = this.ImmersionMode.HasFlag(DradaTix.Views.Controls.ImmersionMode.StatusBar)
                ? window.StatusBarHeight
                : 0.0;
            var navigationBarHeight = this.ImmersionMode.HasFlag(DradaTix.Views.Controls.ImmersionMode.NavigationBar)
                ? window.NavigationBarHeight
                : 0.0;

            var thickness = new Thickness
            {
                Top = statusBarHeight,
                Bottom = navigationBarHeight
            };

            // Assigning only on a difference keeps repeated size passes from setting the same
            // padding again. Left and Right always end up 0 whenever it is assigned.
            if (Padding != thickness)
            {
                Padding = thickness;
            }
        }
    }
}
