/*
 * Xamarin.Forms page code-behind whose constructor builds the layout declared in its XAML.
 */
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceManual : ContentPage
    {
        public ServiceManual()
        {
            // Named XAML elements stay null until this call creates them.
            InitializeComponent();

            // 产品手册介绍站点
        }

        void ServiceManualText()
        {

        }
    }
}
