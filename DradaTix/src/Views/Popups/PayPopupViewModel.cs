/*
 * Backs a payment popup that lists payment options, records the chosen payment way and, on
 * confirmation, starts an Alipay or WeChat payment through platform services. The constructor
 * stores the order and a type string, seeds the option list with one Alipay entry and binds the
 * three commands. ChoosePay sets PayWay from a tapped option, Go branches on PayWay to run the
 * payment and then closes popups, and Cancel dismisses the popup.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views;
using Xamarin.Forms;
using DradaTix.DependencyServices;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups {
    public class PayPopupViewModel : BaseViewModel {

        /// <summary>
        /// Passed unchanged to the platform Alipay and WeChat calls in Go.
        /// </summary>
        public string Type;
        ICommand cancelCommand;
        public ICommand CancelCommand
        {
            get => cancelCommand;
            // Setters return early on an equal value, so bindings get a change notification only
            // on a real change.
            set
            {
                if (Equals(cancelCommand, value))
                {
                    return;
                }

                cancelCommand = value;
                OnPropertyChanged("CancelCommand");
            }
        }

        ICommand choosePayCommand;
        public ICommand ChoosePayCommand
        {
            get => choosePayCommand;
            set
            {
                if (Equals(choosePayCommand, value))
                {
                    return;
                }

                choosePayCommand = value;
                OnPropertyChanged("ChoosePayCommand");
            }
        }

        ICommand goCommand;
        public ICommand GoCommand
        {
            get => goCommand;
            set
            {
                if (Equals(goCommand, value))
                {
                    return;
                }

                goCommand = value;
                OnPropertyChanged("GoCommand");
            }
        }

        Pay payInfo;
        public Pay pay
        {
            get => payInfo;

            set
            {
                if (Equals(payInfo, value))
                {
                    return;
                }

                payInfo = value;
                OnPropertyChanged("pay");
            }
        }



        /// <summary>
        /// Drives the branch in Go; it keeps its default enum value until ChoosePay assigns one,
        /// since the constructor does not set it.
        /// </summary>
        public PayWay PayWay
        {
            get
            {
                return payWay;
            }

            set
            {
                if (payWay == value)
                {
                    return;
                }

                payWay = value;
                OnPropertyChanged(nameof(PayWay));
            }
        }

        private PayWay payWay;




        public ObservableCollection<PayDetail> PayDetail2
        {
            get
            {
                return payDetail;
            }

            set
            {
                if (Equals(PayDetail2, value))
                {
                    return;
                }

                payDetail = value;
                OnPropertyChanged(nameof(PayDetail2));
            }
        }

        private ObservableCollection<PayDetail> payDetail = new ObservableCollection<PayDetail>();

        public PayPopupViewModel(Pay pay, string type) {
            this.Title = "返回";
            this.Type = type;
            this.pay = pay;

            // The single seeded option is shown checked, with its text taken from the localized
            // Strings table under the AlipayPay keys.
            PayDetail2.Add(new PayDetail
            {
                ImageSoure = "Baologo",
                Name = Strings["AlipayPay"],
                Describe = Strings["AlipayPayDescribe"],

                PayWay = PayWay.Ali,
                Checked = true,
            });



            CancelCommand = new Command(Cancel);
            ChoosePayCommand = new Command(ChoosePay);
            GoCommand = new Command(Go);


        }

        /// <summary>
        /// Only Ali and WeChat take action; any other PayWay value leaves the popup open and does
        /// nothing.
        /// </summary>
        async void Go(object obj) {

            string signedInfo;
            switch (PayWay) {
                case PayWay.Ali:
                    // IsFp picks which PayForClass request builds the signed order string, and the
                    // await must finish before the platform Alipay call receives it.
                    if (pay.IsFp) {
                        signedInfo = await PayForClass.GetAliPrepayIdFp(pay);
                    } else {
                        signedInfo = await PayForClass.GetAliPrepayId(pay);
                    }
                    DependencyService.Get<IAliPay>().AliPay(signedInfo, Type);
                    PopupTools.CloseAllPopuo(true);
                    ActivityIndicatorPopup.Show(false);
                    break;
                case PayWay.WeChat:
                    // WeChat gets the Pay object itself instead of a prefetched signed string.
                    DependencyService.Get<IWeChat>().WXPay(pay, Type);
                    PopupTools.CloseAllPopuo(true);
                    ActivityIndicatorPopup.Show(false);
                    break;
            }
        }

        void ChoosePay(object obj) {
            // A null or non-PayDetail parameter makes the cast yield null, so the call is ignored.
            var item = obj as PayDetail;
            if (item != null && item != null) {
                item.Checked = true;
                this.PayWay = item.PayWay;
            }
        }



        void Cancel(object obj) {
            // Dismisses through PayPopup's static method, rather than closing all popups as Go
            // does.
            PayPopup.Dismiss();
        }



    }
}
