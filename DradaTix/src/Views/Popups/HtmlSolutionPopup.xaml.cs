/*
 * Shows a popup with a title and HTML content. The constructor stores both strings, and the first
 * OnAppearing puts the title on TitleLabel and adds an HTML-rendering label to Container.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.Utils;
using Rg.Plugins.Popup.Pages;

namespace DradaTix.Views.Popups
{


    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HtmlSolutionPopup : PopupPage
    {
        private readonly string _content;
        private readonly string _title;

        /// <summary>
        /// Set once the content has been built, so a later appearance of the same page doesn't add
        /// a second label.
        /// </summary>
        private bool _isInit = false;

        public HtmlSolutionPopup(string title, string content)
        {
            _title = title;
            _content = content;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // On a later appearance this returns before base.OnAppearing runs.
            if (_isInit == true)
                return;
            TitleLabel.Text = _title;
            Container.Children.Add(new Label() { TextType = Xamarin.Forms.TextType.Html, Text = _content });
            _isInit = true;
            base.OnAppearing();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            PopupTools.ClosePopuo(true);
        }

    }


}
