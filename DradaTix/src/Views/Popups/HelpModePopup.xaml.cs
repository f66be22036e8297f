/*
 * Popup page that closes the top popup when tapped and insets its root element from the edges in
 * proportion to its allocated size.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;

namespace DradaTix.Views.Popups
{
    public partial class HelpModePopup : PopupPage
    {
        public HelpModePopup()
        {
            InitializeComponent();
        }

        async void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // Pops only when at least one popup is on the stack.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Horizontal inset is 15% of width and vertical 20% of height, e.g. 400×800 gives 60
            // and 160.
            var val = new Thickness(width * 0.15, height * 0.2);
            // Margin is reassigned only when the computed inset changes.
            if (Root.Margin != val)
            {
                Root.Margin = val;
            }

            base.OnSizeAllocated(width, height);
        }
    }
}
