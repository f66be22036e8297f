/*
 * Fills two labels with cache and downloaded-model sizes from the view model, in MB to two
 * decimals, choosing the text by the current culture name. It also copies the page title into the
 * view model.
 */
using DradaTix.ViewModels;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClearPage : ContentPage
    {
        ClearViewModel ViewModel => BindingContext as ClearViewModel;
        public ClearPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the view model and Title only exist once
            // the XAML has loaded.
            ViewModel.Title = Title;

            // Matches exact names only, so cultures like "en-GB" fall to default and leave the
            // labels as the XAML set them.
            switch (CultureInfo.CurrentCulture.Name)
            {
                case "zh-CN":
                    // For example, "F2" turns 12.345 into "12.35".
                    lab1.Text = "缓存大小：" + ViewModel.CacheUsed.ToString("F2") + "MB";
                    lab2.Text = "已下载的模型：" + ViewModel.ModelUsed.ToString("F2") + "MB";
                    break;
                case "en-US":
                    lab1.Text = "Cache size：" + ViewModel.CacheUsed.ToString("F2") + "MB";
                    lab2.Text = "Downloaded models：" + ViewModel.ModelUsed.ToString("F2") + "MB";
                    break;
                case "zh-TW":
                    lab1.Text = "緩存大小：" + ViewModel.CacheUsed.ToString("F2") + "MB";
                    lab2.Text = "已下載的模型：" + ViewModel.ModelUsed.ToString("F2") + "MB";
                    break;
                default:
                    break;
            }
        }
    }
}
