/*
 * Code-behind for a Xamarin.Forms content page whose layout comes entirely from its XAML markup.
 */
using System.ComponentModel;
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [DesignTimeVisible(false)]
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the XAML-defined controls; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
