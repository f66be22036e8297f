/*
 * Backs a privilege-activation screen where the user enters an order number and picks one of five
 * shops from a list. The activate command shows a result panel in a waiting state and checks the
 * input. It then encrypts the order number, posts it with a numeric shop type, replaces the
 * waiting text with the outcome and shows a single button. The button's label decides what it
 * does: the initial label leaves the page, while the label set on failure only hides the panel so
 * the user can try again.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Windows.Input;


namespace DradaTix.ViewModels
{
    public class ActivateViewModel:BaseViewModel
    {
        /// <summary>
        /// Items for the shop picker; SelectedText receives the chosen item.
        /// </summary>
        public ObservableCollection<string> PickerText {
            get => _pickerText; set {
                if ( Equals( PickerText, value ) ) return;

                _pickerText = value;
                OnPropertyChanged();
            }
        }
        private ObservableCollection<string> _pickerText;

        /// <summary>
        /// Shows the result panel; it is set at the start of each activation and cleared by the
        /// button after a failure.
        /// </summary>
        private bool isMenuVisible;
        public bool IsMenuVisible {
            get => isMenuVisible;
            set {
                if ( isMenuVisible == value )
                    return;
                isMenuVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The panel starts in its waiting state, with the spinner shown and the button hidden;
        /// each activation outcome flips both.
        /// </summary>
        private bool isProgressVisible =true;
        public bool IsProgressVisible {
            get => isProgressVisible;
            set {
                if ( isProgressVisible == value )
                    return;
                isProgressVisible = value;
                OnPropertyChanged();
            }
        }

        private bool isBtnVisible = false;
        public bool IsBtnVisible {
            get => isBtnVisible;
            set {
                if ( isBtnVisible == value )
                    return;
                isBtnVisible = value;
                OnPropertyChanged();
            }
        }

        private string orderID;
        public string OrderID {
            get => orderID;
            set {
                if ( string.Equals( orderID, value, StringComparison.Ordinal ) )
                    return;
                orderID = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Waiting message shown first, replaced by the outcome text.
        /// </summary>
        private string mBText = "账号信息验证中，请稍等...";
        public string MBText {
            get => mBText;
            set {
                if ( string.Equals( mBText, value, StringComparison.Ordinal ) )
                    return;
                mBText = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Initial button label. ConfirmReturnExecute compares against this exact text, so changing
        /// one needs the same change in the other.
        /// </summary>
        private string mBbtn = "确认并返回";
        public string MBbtn {
            get => mBbtn;
            set {
                if ( string.Equals( mBbtn, value, StringComparison.Ordinal ) )
                    return;
                mBbtn = value;
                OnPropertyChanged();
            }
        }

        private ICommand confirmActivation;
        public ICommand ConfirmActivation {
            get => confirmActivation;
            set {
                if ( Equals( confirmActivation, value ) )
                    return;
                confirmActivation = value;
                OnPropertyChanged();
            }
        }
        private ICommand confirmReturn;
        public ICommand ConfirmReturn {
            get => confirmReturn;
            set {
                if ( Equals( confirmReturn, value ) )
                    return;
                confirmReturn = value;
                OnPropertyChanged();
            }
        }




        public ActivateViewModel()
        {
            Title = "激活特权";
           

            ConfirmActivation = new Command( ConfirmActivationExecute );
            ConfirmReturn = new Command( ConfirmReturnExecute );

            PickerText = new ObservableCollection<string> {
                "示例科技官方店",
                "示例科技淘宝店",
                "示例科技拼多多店",
                "示例科技京喜店",
                "示例科技亚马逊店"
            };
        }

        private void ConfirmReturnExecute( object obj )
        {
            // Only the success path keeps this label, so after an activation the button leaves the
            // page; after a failure the label is shortened and the button just hides the panel.
            // Nothing resets these fields at the start of a new attempt, so they carry over from
            // the previous one.
            if (MBbtn == "确认并返回") {
                _ = Application.Current.MainPage.Navigation.PopAsync();
            } else {
                IsMenuVisible = false;
            }

        }

        private object selectedText;
        public object SelectedText {
            get => selectedText;
            set {
                if ( Equals( selectedText, value ) )
                    return;
                selectedText = value;
                OnPropertyChanged();
            }
        }

        async void ConfirmActivationExecute( object obj )
        {
            try {
                bool status = false;
                IsMenuVisible = true;
                int type = 0;
                UInt64 num;
                // Throws for text that is not an unsigned 64-bit number; the catch below then
                // shows an error message with the button.
                num = System.Convert.ToUInt64( OrderID );
                // Throws if no shop was picked, ending the same way.
                var shop = SelectedText.ToString();
                // Maps the picked name to the type code sent to the server, in a different order
                // from the list: the second entry maps to 1, the third to 2, the fourth to 3, the
                // fifth to 4 and the first to 5. Any other text leaves 0.
                if ( shop == "示例科技淘宝店" )
                    type = 1;
                else if ( shop == "示例科技拼多多店" )
                    type = 2;
                else if ( shop == "示例科技京喜店" )
                    type = 3;
                else if ( shop == "示例科技官方店" )
                    type = 5;
                else if ( shop == "示例科技亚马逊店" )
                    type = 4;

                // The raw OrderID text is what gets encrypted and sent.
                var gnum = Utils.Http.RSAEncrypt2( "1", OrderID );
                // Create HttpCilent
                var client = Utils.Http.Create();
                MultipartFormDataContent form = new MultipartFormDataContent {
                    { new StringContent(gnum), "orderId" },
                    { new StringContent( type.ToString() ), "type" }
                };
                using var request = await client.PostAsync( Utils.Api.GetOrder.Activation(), form );
                var result = await request.Content.ReadAsStringAsync();
               var json=  Newtonsoft.Json.Linq.JObject.Parse(result);
               // Json.NET's Value<string> turns a numeric 200 into the text "200", so the
               // comparison works whether the server sends a number or a string.
               var code= json.Value<string>("code");
                if (code == "200")
                {
                    status = true;
                }
                
                if (status)
                {


                    MBText = "账号信息验证通过，VIP已激活";
                    IsBtnVisible=true;
                    IsProgressVisible=false; 
                    // Asks Http to refresh the user info after a successful activation.
                    Utils.Http.UpdateUserInfo();

                }
                else
                {
                    // On any non-200 reply, the server's "msg" text is shown and the button gets
                    // the short label, which makes it hide the panel instead of leaving.
                    MBText = json.Value<string>("msg");
                    IsBtnVisible = true;
                    IsProgressVisible = false;
                    MBbtn = "确认";
                }
            } catch (Exception) {
                // A failed request or a reply that is not JSON also ends here, with this fixed
                // message and the short button label.
                MBText = "激活失败，请检查订单号和店铺后重试";
                IsBtnVisible = true;
                IsProgressVisible = false;
                MBbtn = "确认";
            }
        }
    }
}
