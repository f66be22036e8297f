/*
 * Loads purchasable export packages, plus the user's export quota and history, from the HTTP API
 * into bindable collections, and turns a chosen package into a payment order. The constructor
 * creates both collections, wires BuyCommand and starts GetExportGoods without awaiting it, so
 * ExportSales fills after construction, once the response arrives. GetExportInfo is not called
 * here; a caller must await it to fill FreeNums, AllNums and ExportHistorys. ExportSale and
 * ExportHistory are the row types of the two collections, and the attribute adds their change
 * notification.
 */
using Newtonsoft.Json.Linq;
using PropertyChanged;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class ExportTimesSalesViewModel : BaseViewModel
    {
        /// <summary>
        /// Remaining free exports, read from data.freeNums in GetExportInfo; AllNums below comes
        /// from data.allNums.
        /// </summary>
        private int freeNums;

        public int FreeNums
        {
            get { return freeNums; }
            set
            {
                if (freeNums != value)
                {
                    freeNums = value;
                    OnPropertyChanged("FreeNums");
                }
            }
        }

        private int allNums;

        public int AllNums
        {
            get { return allNums; }
            set
            {
                if (allNums != value)
                {
                    allNums = value;
                    OnPropertyChanged("AllNums");
                }
            }
        }

        private ICommand buyCommand;
        public ICommand BuyCommand
        {
            get
            {
                return buyCommand;
            }
            set
            {
                // The equality check stops a repeated assignment of the same command from raising
                // the notification again.
                if (Object.Equals(buyCommand, value))
                    return;
                buyCommand = value;
                OnPropertyChanged("BuyCommand");
            }
        }

        private ObservableCollection<ExportSale> exportSales;
        public ObservableCollection<ExportSale> ExportSales
        {
            get
            {
                return exportSales;
            }
            set
            {
                // The getter returns the field, so comparing against the property works the same
                // as comparing the field: assigning the current collection instance raises
                // nothing.
                if (Object.Equals(ExportSales, value))
                    return;
                exportSales = value;
                OnPropertyChanged("ExportSales");
            }
        }

        private ObservableCollection<ExportHistory> exportHistorys;
        public ObservableCollection<ExportHistory> ExportHistorys
        {
            get
            {
                return exportHistorys;
            }
            set
            {
                if (Object.Equals(ExportHistorys, value))
                    return;
                exportHistorys = value;
                OnPropertyChanged("ExportHistorys");
            }
        }

        public ExportTimesSalesViewModel()
        {
            Title = Strings["ExportSales"];
            // Both collections must exist before GetExportGoods runs, because it calls
            // ExportSales.Clear before its try block.
            ExportSales = new ObservableCollection<ExportSale>();
            ExportHistorys = new ObservableCollection<ExportHistory>();

            BuyCommand = new Command(Buy);

            // Not awaited: the constructor returns at once, and rows appear through the
            // collection's change events when the request finishes.
            GetExportGoods();
        }

        /// <summary>
        /// obj is the command parameter and must be an ExportSale. Subject joins its Numbers text
        /// with a localized word; for example, subject 10 gives Numbers "10"+Ci and Subject
        /// "10"+Ci+" "+ExportOpportunities.
        /// </summary>
        private void Buy(object obj)
        {
            Pay pay = new Pay
            {
                ID = (obj as ExportSale).ID,
                Price = (obj as ExportSale).Price,
                Subject = (obj as ExportSale).Numbers + " " + Strings["ExportOpportunities"]
            };
            // The push is not awaited, so Buy returns before the payment page appears.
            App.Current.MainPage.Navigation.PushAsync(new ChoosePayPage(pay));
        }

        /// <summary>
        /// Clears the history first, so repeated calls replace the rows instead of appending to
        /// them. The quota comes from the "data" object, while the rows come from the top-level
        /// "list" array beside it. There is no try block, so a failed request or a missing "data"
        /// or "list" reaches the awaiting caller after the history has already been emptied.
        /// </summary>
        public async Task GetExportInfo()
        {
            ExportHistorys.Clear();
            var result = await Http.GetAsync(Api.ExportModel.GetExportFreeNumbers("3"));
            var json = JObject.Parse(result);
            JObject info = json.Value<JObject>("data");
            FreeNums = info.Value<int>("freeNums");
            AllNums = info.Value<int>("allNums");
            foreach (JToken item in (JArray)json["list"])
            {
                // Each row maps vip_type to Numbers, vd_date to Date as the raw string sent, and
                // export_num to ExportNums.
                ExportHistorys.Add(new ExportHistory { Numbers = item.Value<int>("vip_type"), Date = item.Value<string>("vd_date"), ExportNums = item.Value<int>("export_num") });
            }
        }
        /// <summary>
        /// Refills ExportSales from the goodsList array of the goods request. The empty catch
        /// swallows any exception and keeps whatever rows were already added; for example, a
        /// failure on the third entry leaves two rows.
        /// </summary>
        public async Task GetExportGoods()
        {
            ExportSales.Clear();
            try
            {
                string result = await Http.GetAsync(Api.GoodsType.GetPay(3));
                var jt = JObject.Parse(result);
                var goodsList = (JArray)jt["goodsList"];
                foreach (var item in goodsList)
                {
                    ExportSale pay = new ExportSale();
                    // Only goods ids 63, 62 and 61 fill any fields. An entry with any other id is
                    // still added as an ExportSale with default values: ID 0, price 0 and null
                    // texts.
                    switch (item.Value<string>("goods_id"))
                    {
                        case "63":
                            pay.ID = item.Value<int>("goods_id");
                            // subject is read as an int and then joined with the localized Ci
                            // suffix, so 10 gives "10"+Ci. A non-numeric subject throws, and the
                            // catch ends the loop.
                            pay.Numbers = item.Value<int>("subject") + Strings["Ci"];
                            pay.Price = item.Value<float>("gp_price");
                            pay.Btntext = Strings["BuyBtn1"];
                            // The old-price text is the localized OriginalPrice label plus a
                            // figure that is fixed per goods id, not taken from the response.
                            pay.OldPrice = Strings["OriginalPrice"] + "879";
                            break;
                        case "62":
                            pay.ID = item.Value<int>("goods_id");
                            pay.Numbers = item.Value<int>("subject") + Strings["Ci"];
                            pay.Price = item.Value<float>("gp_price");
                            pay.Btntext = Strings["BuyBtn1"];
                            pay.OldPrice = Strings["OriginalPrice"] + "297";

                            break;
                        case "61":
                            pay.ID = item.Value<int>("goods_id");
                            pay.Numbers = item.Value<int>("subject") + Strings["Ci"];
                            pay.Price = item.Value<float>("gp_price");
                            pay.Btntext = Strings["BuyBtn1"];
                            pay.OldPrice = Strings["OriginalPrice"] + "90";
                            break;
                    }
                    ExportSales.Add(pay);
                }
            }
            catch (Exception)
            {

            }
        }
    }
    /// <summary>
    /// Row for one package shown in ExportSales; Buy reads ID, Price and Numbers from it.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class ExportSale
    { 
        private int id;
        public int ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                }
            }
        }
        private string numbers;
        public string Numbers
        {
            get { return numbers; }
            set
            {
                if (!String.Equals(numbers, value, StringComparison.Ordinal))
                {
                    numbers = value;
                }

            }
        }
        private float price;
        public float Price
        {
            get { return price; }
            set
            {
                if (price != value)
                {
                    price = value;
                }
            }
        }
        private string oldPrice;
        public string OldPrice
        {
            get { return oldPrice; }
            set
            {
                if (!String.Equals(oldPrice, value, StringComparison.Ordinal))
                {
                    oldPrice = value;
                }
            }
        }
        private string btntext;
        public string Btntext
        {
            get { return btntext; }
            set
            {
                if (!String.Equals(btntext, value, StringComparison.Ordinal))
                {
                    btntext = value;
                }
            }
        }
    }

    /// <summary>
    /// One entry of the history list built in GetExportInfo.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class ExportHistory
    {
        private int numbers;

        public int Numbers
        {
            get { return numbers; }
            set
            {
                if (numbers != value)
                {
                    numbers = value;
                }
            }
        }
        private string date;
        public string Date
        {
            get { return date; }
            set
            {
                if (!String.Equals(date, value, StringComparison.Ordinal))
                {
                    date = value;
                }
            }
        }
        private int exportNums;
        public int ExportNums
        {
            get { return exportNums; }
            set
            {
                if (exportNums != value)
                {
                    exportNums = value;
                }
            }
        }
    }
}
