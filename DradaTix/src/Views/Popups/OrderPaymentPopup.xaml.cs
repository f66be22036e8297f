/*
 * Shows four print options in a popup and submits an order for the one the user ticks. The
 * constructor stores the option list and the view model, then fills one label per option. Each
 * checkbox handler records which box is ticked in checkName and clears the others through the view
 * model. The confirm handler reads checkName to pick the matching entry from Prints and passes it
 * to the view model's order call.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.ViewModels;
using DradaTix.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderPaymentPopup : PopupPage
    {
        /// <summary>
        /// Holds the StyleId of the ticked checkbox, or empty when none is ticked; Ok_Clicked reads
        /// it to choose an entry.
        /// </summary>
        public string checkName;
        public OrderPaymentViewModel ViewModel;
        public List<PrintModel> Prints;
        public OrderPaymentPopup(int AddrId, string ModelId, List<PrintModel> prints)
        {
            checkName = string.Empty;
            Prints = prints;
            // The view model is made the binding context before InitializeComponent, so the XAML
            // bindings resolve against this instance.
            BindingContext = ViewModel = new OrderPaymentViewModel();
            // Named elements such as Tips1 to Tips4 and check1 to check4 are assigned here, so
            // Loading must run after this call.
            InitializeComponent();
            ViewModel.AddressId = AddrId;
            ViewModel.ModelId = ModelId;
            // Prints and the list passed to Loading are the same object, so label order matches
            // the order Ok_Clicked uses.
            Loading(prints);
        }
        /// <summary>
        /// 打印规格
        /// </summary>
        public void Loading(List<PrintModel> prints)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Index n goes to label Tips(n+1). The list needs at least four entries; with
                // three, prints[3] throws ArgumentOutOfRangeException and the popup is not built.
                // Entries after the fourth are ignored.
                sb.Append("打印尺寸：" + prints[0].Name + "  打印价格: "+ prints[0].Amount.ToString() + "元" +
                          "\n打印类型: "+prints[0].TypeName);
                Tips1.Text = sb.ToString();
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("打印尺寸：" + prints[1].Name + "  打印价格: " + prints[1].Amount.ToString() + "元" +
                          "\n打印类型: " + prints[1].TypeName);
                Tips2.Text = sb2.ToString();
                StringBuilder sb3 = new StringBuilder();
                sb3.Append("打印尺寸：" + prints[2].Name + "  打印价格: " + prints[2].Amount.ToString() + "元" +
                           "\n打印类型: " + prints[2].TypeName);
                Tips3.Text = sb3.ToString();
                StringBuilder sb4 = new StringBuilder();
                sb4.Append("打印尺寸：" + prints[3].Name + "  打印价格: " + prints[3].Amount.ToString() + "元" +
                            "\n打印类型: " + prints[3].TypeName);
                Tips4.Text = sb4.ToString();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so it reaches the constructor's caller.
                throw;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            // Only closes the popup; no order is created on this path.
            PopupTools.ClosePopuo(true);
        }
        /// <summary>
        /// 提交订单
        /// </summary>
        private void Ok_Clicked(object sender, EventArgs e)
        {
            // If no box is ticked, checkName is empty, no case matches and nothing is
            // submitted. Unticking the chosen box resets checkName, so its option is not
            // ordered.
            switch (checkName) 
            {
                // Each case label must equal the StyleId that the matching checkbox handler
                // stores. Ticking check3 stores its StyleId, so Prints[2] is ordered.
                case "check1":
                    ViewModel.CreatPrintOrder(Prints[0]);
                    break;
                case "check2":
                    ViewModel.CreatPrintOrder(Prints[1]);
                    break;
                case "check3":
                    ViewModel.CreatPrintOrder(Prints[2]);
                    break;
                case "check4":
                    ViewModel.CreatPrintOrder(Prints[3]);
                    break;
            }
            
        }
        private void check1_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (check1.IsChecked) 
            {
                checkName = check1.StyleId;
                // Clearing the other bound flags unticks their boxes, which keeps at most one
                // option chosen; their own handlers then leave checkName alone because it no
                // longer names them.
                ViewModel.Check2 = false;
                ViewModel.Check3 = false;
                ViewModel.Check4 = false;
            }
            else if (checkName == check1.StyleId)
                checkName = string.Empty;
        }

        /// <summary>
        /// Works the same as the check1 handler, storing this box's StyleId and clearing the other
        /// three flags.
        /// </summary>
        private void check2_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (check2.IsChecked)
            {
                checkName = check2.StyleId;
                ViewModel.Check1 = false;
                ViewModel.Check3 = false;
                ViewModel.Check4 = false;
            }
            else if (checkName == check2.StyleId)
                checkName = string.Empty;
        }

        private void check3_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (check3.IsChecked)
            {
                checkName = check3.StyleId;
                ViewModel.Check1 = false;
                ViewModel.Check2 = false;
                ViewModel.Check4 = false;
            }
            else if (checkName == check3.StyleId)
                checkName = string.Empty;
        }

        /// <summary>
        /// The last handler; Prints has no entry after index 3 for a fifth box.
        /// </summary>
        private void check4_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (check4.IsChecked)
            {
                checkName = check4.StyleId;
                ViewModel.Check1 = false;
                ViewModel.Check2 = false;
                ViewModel.Check3 = false;
            }
            else if (checkName == check4.StyleId)
                checkName = string.Empty;
        }
    }
}
