/*
 * Shows a popup whose one command closes it and then, if the permission request yields a popup,
 * opens the Bluetooth connection popup.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenBluetooth : PopupPage
    {
        OpenBluetoothViewModel ViewModel;

        public OpenBluetooth()
        {
            // The view model is bound before InitializeComponent so controls created from XAML
            // inherit the context as they are built. ViewModel keeps a typed reference to it.
            this.BindingContext = ViewModel = new OpenBluetoothViewModel();
            InitializeComponent();
        }

		public class OpenBluetoothViewModel:BaseViewModel
        {
            Command openBlue;
			/// <summary>
			/// 点击即打开蓝牙
			/// </summary>
            public Command OpenBlue
            {
                get => openBlue;
                set => SetProperty(ref openBlue, value);
            }
            public OpenBluetoothViewModel()
            {
                OpenBlue = new Command(OpenBlueExecute);
            }

			/// <summary>
			/// Closes this popup first, then awaits
			/// BlueConnectionPopup.CreateWithPermissionRequest. A null result means nothing is
			/// pushed, and the push itself is not awaited.
			/// </summary>
			private async void OpenBlueExecute(object obj)
            {         
				PopupTools.ClosePopuo(true);
                var blueConnection =  await BlueConnectionPopup.CreateWithPermissionRequest();
                if (blueConnection != null)
                    PopupNavigation.Instance.PushAsync(blueConnection, true);
                
                
            }
		}
	}
}
