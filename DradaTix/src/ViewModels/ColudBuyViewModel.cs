/*
 * Backs the cloud-storage purchase page. The constructor starts loading the plan list (GetPayInfo)
 * and the purchase history (GetCloudRecordAsync) without awaiting either, then wires up the
 * commands. SelectItem stores the tapped plan in SelectedPlan. Go starts payment for that plan: a
 * store purchase by product id on iOS, or PayPopup on Android. GetPayInfo sorts plans by price and
 * preselects the cheapest one. TotalCapacity, BeenUsed, Residue and Width only notify; nothing
 * here assigns them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Essentials;
using Xamarin.Forms;
using Api = DradaTix.Utils.Api;

namespace DradaTix.ViewModels
{
    public class ColudBuyViewModel : BaseViewModel
    {
        private ObservableCollection<Cloud> cloudList;
        private Cloud selectedPlan;
        private ObservableCollection<CloudRecord> cloudRecordList;
        private long totalCapacity;
        private long beenUsed;
        private long residue;
        private float width;
        private ICommand selectItem;
        private ICommand go;
        public ObservableCollection<Cloud> CloudList
        {
            get => cloudList;
            set
            {
                if (Equals(CloudList, value))
                {
                    return;
                }
                cloudList = value;
                OnPropertyChanged(nameof(CloudList));
            }
        }
        public Cloud SelectedPlan
        {
            get => selectedPlan;
            set
            {
                if (Equals(selectedPlan, value))
                {
                    return;
                }
                selectedPlan = value;
                OnPropertyChanged(nameof(SelectedPlan));
            }
        }
        public ObservableCollection<CloudRecord> CloudRecordList
        {
            get => cloudRecordList;
            set
            {
                if (Equals(CloudRecordList, value))
                {
                    return;
                }
                cloudRecordList = value;
                OnPropertyChanged(nameof(CloudRecordList));
            }
        }
        public long TotalCapacity
        {
            get => totalCapacity;
            set
            {
                if (totalCapacity == value)
                {
                    return;
                }
                totalCapacity = value;
                OnPropertyChanged(nameof(TotalCapacity));
            }
        }
        public long BeenUsed
        {
            get => beenUsed;
            set
            {
                if (beenUsed == value)
                {
                    return;
                }
                beenUsed = value;
                OnPropertyChanged(nameof(BeenUsed));
            }
        }
        public long Residue
        {
            get => residue;
            set
            {
                if (residue == value)
                {
                    return;
                }
                residue = value;
                OnPropertyChanged(nameof(Residue));
            }
        }
        public float Width
        {
            get => width;
            set
            {
                if (width == value)
                {
                    return;
                }
                width = value;
                OnPropertyChanged(nameof(Width));
            }
        }
        public ICommand SelectItem
        {
            get => selectItem;
            set
            {
                if (Equals(selectItem, value))
                {
                    return;
                }
                selectItem = value;
                OnPropertyChanged(nameof(SelectItem));
            }
        }
        public ICommand Go
        {
            get => go;
            set
            {
                if (Equals(go, value))
                {
                    return;
                }
                go = value;
                OnPropertyChanged(nameof(Go));
            }
        }
        private ICommand goCouldBuyIntroduce;
        public ICommand GoCouldBuyIntroduce
        {
            get => goCouldBuyIntroduce;
            set
            {
                if (Equals(goCouldBuyIntroduce, value))
                {
                    return;
                }
                goCouldBuyIntroduce = value;
                OnPropertyChanged(nameof(GoCouldBuyIntroduce));
            }
        }

        /// <summary>
        /// Both loads start before the commands are assigned and are not awaited. Each method
        /// catches its own errors, so a failed load leaves its list as it was and does not stop the
        /// constructor.
        /// </summary>
        public ColudBuyViewModel()
        {
            Title = "管理云空间";
            CloudList = new ObservableCollection<Cloud>();
            CloudRecordList = new ObservableCollection<CloudRecord>();
            GetPayInfo();
            GetCloudRecordAsync();
            SelectItem = new Command(SelectItemExecute);
            Go = new Command(GoExecute);
            GoCouldBuyIntroduce = new Command(GoCouldBuyIntroduceExecute);
        }

        private void GoCouldBuyIntroduceExecute(object obj)
        {
            // Pushes an UnderstandRGB page built from a fixed title and address; the navigation
            // task is not awaited.
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("容量套餐售卖", "http://manual.scannerdocs.example:9999/volume-package-sales.html"));
        }

        private async void GoExecute(object obj)
        {
            // Without a selected plan, for example when the plan list failed to load, Go does
            // nothing.
            if (SelectedPlan == null)
            {
                return;
            }

            // Sets both prepay endpoints and IsFp=false on the plan's Pay object before either
            // platform path reads it.
            SelectedPlan.Pay.AliPrepayIdUrl = Api.AliPay.PrepayId;
            SelectedPlan.Pay.WeChatPrepayIdUrl = Api.WeChatPay.PrepayId;
            SelectedPlan.Pay.IsFp = false;

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                string productId = string.Empty;
                // Maps the exact Subject text to a store product id. A subject outside these three
                // cases leaves productId as string.Empty, and that empty id is still passed to
                // PurchaseProductAsync.
                switch (SelectedPlan.Pay.Subject)
                {
                    case "40GB云空间":
                        productId = "com.syrerex.dradatix.cyvolor_cloudspace40";
                        break;
                    case "100GB云空间":
                        productId = "com.syrerex.dradatix.cyvolor_cloudspace100";
                        break;
                    case "500GB云空间":
                        productId = "com.syrerex.dradatix.cyvolor_cloudspace500";
                        break;
                }

                await DependencyService.Get<DependencyServices.IApplePay>().PurchaseProductAsync(productId);
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Android hands the Pay object to PayPopup with an empty second argument;
                // platforms other than iOS and Android do nothing.
                PayPopup.Show(SelectedPlan.Pay, "");
            }
        }
        private async Task GetCloudRecordAsync()
        {
            // Network, parse or cast errors thrown before the main-thread update leave
            // CloudRecordList unchanged, because the catch below is empty.
            try
            {
                string data = await Http.GetAsync(Api.Cloud.GetCloudRecord(2));
                var jSObject = JObject.Parse(data).Value<JObject>("data");
                var listObject = (JArray)jSObject["result"];
                // The bound collection is cleared and refilled on the main thread, so the view
                // sees the changes on its own thread.
                await MainThread.InvokeOnMainThreadAsync(
                    () =>
                    {
                        CloudRecordList.Clear();
                        foreach (var item in listObject)
                        {
                            CloudRecord cloudRecord = new CloudRecord();
                            // vip_type arrives as a numeric string, is divided by 1024 and
                            // formatted with no decimals. For example, "40960" becomes "40G".
                            cloudRecord.Package = (Convert.ToDouble(item.Value<string>("vip_type")) / 1024).ToString("f0") + "G";
                            cloudRecord.Time = item.Value<string>("vd_date");
                            CloudRecordList.Add(cloudRecord);
                        }
                    });
            }
            catch (Exception)
            {
            }
        }
        private void SelectItemExecute(object obj)
        {
            // The as cast turns anything that is not a Cloud into null, which makes Go a no-op.
            SelectedPlan = obj as Cloud;
        }

        public async Task GetPayInfo()
        {
            try
            {
                // Requests goods of type 8 and reads the top-level goodsList array.
                string data = await Http.GetAsync(Api.GoodsType.GetPay(8));
                JArray goodsList = (JArray)JObject.Parse(data)["goodsList"];
                List<Cloud> clouds = new List<Cloud>();
                foreach (var item in goodsList)
                {
                    // subject is read as a long and integer-divided by 1024, so 40960 becomes 40
                    // and anything under 1024 becomes 0.
                    clouds.Add(new Cloud(item.Value<int>("goods_id"),item.Value<float>("gp_price"), item.Value<long>("subject")/1024));
                }
                // Sorted by ascending Price before the bound list is cleared and refilled, so
                // CloudList[0] is the cheapest plan.
                clouds = clouds.OrderBy(x => x.Price).ToList();
                CloudList.Clear();
                foreach (var item in clouds)
                {
                    CloudList.Add(item);
                }

                // An empty result leaves SelectedPlan unchanged rather than clearing it.
                if (CloudList.Any())
                {
                    SelectedPlan = CloudList[0];
                }
            }
            catch (Exception) {}
        }
    }
}
