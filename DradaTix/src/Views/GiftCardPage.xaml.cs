/*
 * A page derived from ImmersiblePage whose layout comes from XAML compiled at build time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.Views.Controls;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GiftCardPage : ImmersiblePage
    {
        public GiftCardPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }

        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
