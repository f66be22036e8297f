/*
 * Code-behind for a page whose button switches the pwd entry between masked and visible text.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResetPwdPage : ContentPage
    {
        public ResetPwdPage()
        {
            // Builds the XAML-declared controls, including pwd, which the click handler uses.
            InitializeComponent();
        }
        /// <summary>
        /// 展示密码
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            // Each click inverts IsPassword, so successive clicks alternate between hiding and
            // showing the text.
            if (pwd.IsPassword)
            {
                pwd.IsPassword = false;
            }
            else
            {
                pwd.IsPassword = true;
            }
        }
    }
}
