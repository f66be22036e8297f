/*
 * Shows a help popup whose content string is split on '%' into separate bound entries, with a view
 * model set as the binding context. Both the page's Over event handler and the view model's
 * OverCommand close the popup through PopupTools.ClosePopuo(false).
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using System.Collections.ObjectModel;
using DradaTix.Utils;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpPopup : PopupPage
    {

        public HelpPopup(string title, string conent)
        {
            // The context is assigned before InitializeComponent, so bindings created while the
            // XAML loads already find it.
            this.BindingContext = new HelpPopupViewModel(title, conent);
            InitializeComponent();
        }


        protected override void OnSizeAllocated(double width, double height)
        {
            // Margins scale with the page size: a 400x800 page gives 60 on the left and right and
            // 160 on the top and bottom.
            frame.Margin = new Thickness(width * 0.15, height * 0.2);
            base.OnSizeAllocated(width, height);
        }

        private void Over(object sender, EventArgs e)
        {
            PopupTools.ClosePopuo(false);
        }
    }

    public class HelpPopupViewModel
    {
        public string Title { get; set; }

        public ObservableCollection<string> Conents { get; set; }


        public Command OverCommand { get; set; }

        public HelpPopupViewModel(string title, string conent)
        {
            this.Title = title;
            this.OverCommand = new Command(OverExcute);

            Conents = new ObservableCollection<string>();
            // "a%b" yields two entries, "a%%b" yields an empty middle entry, and text with no '%'
            // stays one entry; a null string throws here.
            foreach (var item in conent.Split('%'))
            {
                Conents.Add(item);
            }

        }

        private void OverExcute(object obj)
        {
            PopupTools.ClosePopuo(false);
        }
    }
}
