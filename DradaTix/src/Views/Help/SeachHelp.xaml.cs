/*
 * Help page whose only behaviour is requesting input focus on its search element whenever the
 * appearing handler runs.
 */
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    /// <summary>
    /// 搜索帮助文档视图
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SeachHelp : ImmersiblePage
    {
        public SeachHelp()
        {
            // Must run first, because it creates the named XAML elements, including search.
            InitializeComponent();
        }

        /// <summary>
        /// 弹出时请求得到焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupPage_Appearing(object sender, System.EventArgs e)
        {
            // Focus is requested on appearing, after the element is created.
            search.Focus();
        }
    }
}
