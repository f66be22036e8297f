/*
 * Code-behind for a page where tapping a label copies the text of its second formatted span to the
 * clipboard, then shows a toast confirmation.
 */
using DradaTix.DependencyServices;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LongCardPage : ContentPage
    {
        public LongCardPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the span at index 1, so the tapped label needs FormattedText with at least two
        /// spans.
        /// </summary>
        async void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // Any failure, such as a non-Label sender or too few spans, lands in the empty catch,
            // so no toast appears.
            try
            {
                // 获取label标签的文本内容
                string clipboardData = ((Label)sender).FormattedText.Spans[1].Text;

                //判断文本类容是否为空
                var str = Xamarin.Essentials.Clipboard.HasText;

                // 数据放到粘贴板
                await Xamarin.Essentials.Clipboard.SetTextAsync(clipboardData);
                // 获取粘贴板的数据
                await Xamarin.Essentials.Clipboard.GetTextAsync();
                // 信息粘贴成功的提示
                DependencyService.Get<IToast>().Show("已复制到剪贴板", true);
            }
            catch (Exception ex)
            {
            }

        }
    }
}
