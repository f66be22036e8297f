/*
 * Collects a delivery address for a 3D print order and then opens payment for it. The constructor
 * shows the pre-submission tips and starts LoadCities without awaiting it. LoadCities fills Prints
 * with the print goods and loads the province tree. Choosing a province fills the city picker, and
 * choosing a city fills the district picker. Submit_Clicked checks the fields and posts the
 * address through the view model; when an order id comes back, it opens the payment popup with
 * ModelId and Prints. While the page is visible, a "MyNotification" message can make it pop
 * itself.
 */
using DradaTix.Utils;
using Rg.Plugins.Popup.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddMailingAddress : ContentPage
    {
        /// <summary>
        /// Set once from the constructor argument and passed unchanged to the payment popup.
        /// </summary>
        public string ModelId;
        AddMailingAddressViewModel ViewModel;
        /// <summary>
        /// Starts empty and is replaced only by a successful goods response, so a submit before
        /// loading finishes passes an empty list to the popup.
        /// </summary>
        private List<PrintModel> Prints = new List<PrintModel>();

        public AddMailingAddress(string Fpid)
        {
            InitializeComponent();
            ModelId = Fpid;
            BindingContext = ViewModel = new AddMailingAddressViewModel();
            StringBuilder sb = new StringBuilder();
            sb.Append("* 提交3D打印服务前请从以下方面查看模型: \n1.模型身体和四肢完整，没有大面积破损、残缺;\n2.模型身体上没有大面积的模糊、重影、位置错乱;\n3.模型身体上没有因为透明物品如眼镜、高光衣饰等导致的扭曲现象。若模型不完整，可重新扫描摄得到完整3D模型，也可联系客服;");
            Tips.Text = sb.ToString();
            // This call is not awaited, so the constructor returns at once and the pickers stay
            // empty until the address request completes.
            LoadCities();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Return to the previous page once the Alipay payment has been flagged.
            MessagingCenter.Subscribe<object>(this, "MyNotification", (sender) =>
            {
                if (User.Instance.AliPayTorF)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Back_Clicked(null, new EventArgs());
                    });
                }
            });
        }
        protected override void OnDisappearing()
        {
            // This is the counterpart of the subscription in OnAppearing; without it, a page
            // hidden under another one would still pop itself when the message arrives.
            MessagingCenter.Unsubscribe<object>(this, "MyNotification");
            base.OnDisappearing();
        }
        private async void LoadCities()
        {
            try
            {
                // The goods request runs first and only affects Prints; its failure to parse still
                // aborts the address request below because both share one try block.
                var response2 = await Http.GetAsync(Api.ModelPrintGood.GetGoods, null);//获取商品和商品价格
                await Task.Delay(500);
                if (response2 != null)
                {
                    JObject AmountJSON = JObject.Parse(response2);
                    // Only code 200 replaces Prints, and each cast reads a fixed field from every
                    // item in data.items.
                    if (AmountJSON.Value<int>("code") == 200)
                    {
                        var results = (JArray)AmountJSON["data"]["items"];
                        Prints = new List<PrintModel>();
                        foreach (var i in results)
                        {
                            PrintModel Print = new PrintModel();
                            Print.Id = (int)i["id"];
                            Print.Name = (string)i["name"];
                            Print.Amount = (decimal)i["amount"];
                            Print.Enable = (bool)i["enable"];
                            Print.Sort = (int)i["sort"];
                            Print.TypeId = (int)i["typeId"];
                            Print.TypeName = (string)i["typeName"];
                            Prints.Add(Print);
                        }
                    }
                }
                // Get areaCode
                string json = await Http.GetAsync("https://www.mxnzp.com/api/address/list?app_id=YOUR_APP_ID&app_secret=YOUR_APP_SECRET", null);
                await Task.Delay(500);
                if (json != null)
                {
                    // Each province in Data carries pchilds (cities), and each city carries
                    // Cchilds (districts), which the two selection handlers use to cascade.
                    AreaCode areaCode = JsonConvert.DeserializeObject<AreaCode>(json);
                    pickerProvince.ItemsSource = areaCode.Data;
                    pickerProvince.ItemDisplayBinding = new Binding("Name");
                }
            }
            catch (Exception e)
            {
                // Errors are only written to the console, so the user sees empty pickers and no
                // message.
                Console.WriteLine("Error: " + e.Message);
            }
        }
        async void Submit_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(consignee.Text))
            {
                DependencyService.Get<IToast>().Show("联系人不能为空");
                return;
            }
            if (string.IsNullOrEmpty(mobile.Text))
            {
                DependencyService.Get<IToast>().Show("手机号码不能为空");
                return;
            }
            if (string.IsNullOrEmpty(remark.Text))
            {
                DependencyService.Get<IToast>().Show("详细地址不能为空");
                return;
            }
            // A SelectedIndex of -1 means no item has been chosen.
            if (pickerProvince.SelectedIndex <= -1)
            {
                DependencyService.Get<IToast>().Show("省份不能为空");
                return;
            }
            if (pickerCity.SelectedIndex <= -1)
            {
                DependencyService.Get<IToast>().Show("城市不能为空");
                return;
            }
            if (pickerCounty.SelectedIndex <= -1)
            {
                DependencyService.Get<IToast>().Show("城区不能为空");
                return;
            }
            // A number failing the pattern blocks submission whatever errorLabel currently shows.
            if (!Regex.IsMatch(mobile.Text, "^1\\d{10}$"))
            {
                DependencyService.Get<IToast>().Show("手机号码格式错误");
                return;
            }
            AddMailingModel Mailing = new AddMailingModel();
            // The names are taken from Items at the selected index of each picker, so all three
            // pickers must be chosen, as checked above.
            Mailing.provinceName = pickerProvince.Items[pickerProvince.SelectedIndex];
            Mailing.cityName = pickerCity.Items[pickerCity.SelectedIndex];
            Mailing.districtName = pickerCounty.Items[pickerCounty.SelectedIndex];
            Mailing.consignee = consignee.Text;
            Mailing.mobile = mobile.Text;
            Mailing.remark = remark.Text;
            // A null or empty id means the post gave no order, and the page stays as it is with no
            // further action here.
            string OrderId = await ViewModel.AddMailingPost(Mailing);
            if (!String.IsNullOrEmpty(OrderId))
            {
                // The flag is reset before the popup opens so a payment flagged earlier cannot
                // close this page through the subscription made in OnAppearing.
                User.Instance.AliPayTorF = false;
                // The order id is parsed to int for the popup, which also receives the model id
                // and the goods list loaded earlier.
                await PopupNavigation.Instance.PushAsync(new OrderPaymentPopup(int.Parse(OrderId), ModelId, Prints));
            }
        }
        async void Back_Clicked(object sender, EventArgs e)
        {
            // Called by the back button and by the notification handler, which passes a null
            // sender.
            await Navigation.PopAsync();
        }

        private void pickerProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 index, where SelectedItem has nothing to cast and reading
            // pchilds would throw.
            if (pickerProvince.SelectedIndex != -1)
            {
                ViewModels.Data items = (ViewModels.Data)pickerProvince.SelectedItem;
                // The district picker is not cleared here; it keeps the previous city's districts
                // until a new city is chosen.
                pickerCity.ItemsSource = items.pchilds;
                pickerCity.ItemDisplayBinding = new Binding("Name");
            }
        }

        private void pickerCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pickerCity.SelectedIndex != -1)
            {
                Pchilds items = (Pchilds)pickerCity.SelectedItem;
                pickerCounty.ItemsSource = items.Cchilds;
                pickerCounty.ItemDisplayBinding = new Binding("Name");
            }
        }
        void mobile_UnFocused(object sender, FocusEventArgs e)
        {
            // The pattern needs exactly 11 digits starting with 1. For example, "13812345678"
            // clears the label, while "+8613812345678" or "1381234567" (10 digits) shows the
            // error; null text is checked as empty and fails.
            if (!mobile.IsFocused && !Regex.IsMatch(mobile.Text ?? string.Empty, "^1\\d{10}$"))
            {
                errorLabel.Text = "手机号码格式错误!";
            }
            else
            {
                errorLabel.Text = "";
            }
        }
    }
}
