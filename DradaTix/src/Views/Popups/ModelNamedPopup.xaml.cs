/*
 * Shows a popup with up to three text lines held by a view model, hiding any line whose text is
 * empty, and stores the given type on that view model. Building it also sets the shared user flag
 * IsCreateProjecting to true.
 */
using System;
using NLog;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModelNamedPopup : PopupPage
    {
        private ModelNameViewModel ViewModel;

        public ModelNamedPopup(string textone, string texttwo, string type, string textthree = "")
        {

            User.Instance.IsCreateProjecting = true;

            // The view model is created and bound before InitializeComponent, so the XAML bindings
            // attach to it as they are built.
            this.BindingContext = ViewModel = new ModelNameViewModel();
            InitializeComponent();

            this.SizeChanged += ModelNamedPopup_SizeChanged;


            ViewModel.Text1 = textone;
            ViewModel.Text2 = texttwo;

            if (String.IsNullOrEmpty(textthree))
            {
                //isVisible 체크해서 text3 안보이게
                ViewModel.IsVisibilityText3 = false;
            }
            else
            {
                ViewModel.IsVisibilityText3 = true;
                ViewModel.Text3 = textthree;
            }


            ViewModel.type = type;


            // The first two lines are only ever switched off here, otherwise keeping the view
            // model's own default, while the third line's flag is set both ways above.
            if (string.IsNullOrEmpty(textone))
            {
                ViewModel.IsVisibleText1 = false;
            }

            if (string.IsNullOrEmpty(texttwo))
            {
                ViewModel.IsVisibleText2 = false;

            }
        }
        private void ModelNamedPopup_SizeChanged(object sender, System.EventArgs e)
        {
        }


    }
}
