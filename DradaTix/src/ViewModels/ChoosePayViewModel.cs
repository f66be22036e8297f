/*
 * Backs the payment-choice page. The constructor fills two fixed payment options into PayDetail2
 * and creates an empty coupon list. QuerryCoupons fetches the user's coupons and builds a Coupons
 * model for each. It asks the server to mark expired ones through UpdateCoupons, and lists only
 * those whose Coupons_Id matches the period named in pay.Subject. QuerryCoupons reads pay.Subject,
 * so pay has to be assigned before it runs. Each setter raises OnPropertyChanged only when the
 * stored value changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class ChoosePayViewModel : BaseViewModel
    {
        private ObservableCollection<Coupons> coupons_list;
        private ObservableCollection<PayDetail> payDetail2;
        private float preferentialPrice;
        private string couponsNum;
        private float startPrice;
        private float price;
        /// <summary>
        /// Starts at -1 rather than 0, so it reads -1 until something assigns cw_id.
        /// </summary>
        private int cwId = -1;
        private string type;
        private Pay payData;
        private string payType;
        private ICommand chooseCoupons;
        public ObservableCollection<Coupons> Coupons_list
        {
            get => coupons_list;
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Re-assigning the same instance is silent, and any new instance notifies even if
                // its contents are equal.
                if (Equals(Coupons_list, value))
                {
                    return;
                }
                coupons_list = value;
                OnPropertyChanged(nameof(Coupons_list));
            }
        }
        public ObservableCollection<PayDetail> PayDetail2
        {
            get => payDetail2;
            set
            {
                if (Equals(PayDetail2, value))
                {
                    return;
                }
                payDetail2 = value;
                OnPropertyChanged(nameof(PayDetail2));
            }
        }
        public float PreferentialPrice
        {
            get => preferentialPrice;
            set
            {
                // Exact float comparison: any difference, however small, counts as a change and
                // notifies.
                if (preferentialPrice == value)
                {
                    return;
                }
                preferentialPrice = value;
                OnPropertyChanged(nameof(PreferentialPrice));
            }
        }
        public string CouponsNum
        {
            get => couponsNum;
            set
            {
                if (string.Equals(couponsNum, value, StringComparison.Ordinal))
                {
                    return;
                }
                couponsNum = value;
                OnPropertyChanged(nameof(CouponsNum));
            }
        }
        public float StartPrice
        {
            get => startPrice;
            set
            {
                if (startPrice == value)
                {
                    return;
                }
                startPrice = value;
                OnPropertyChanged(nameof(StartPrice));
            }
        }
        public float Price
        {
            get => price;
            set
            {
                if (price == value)
                {
                    return;
                }
                price = value;
                OnPropertyChanged(nameof(Price));
            }
        }
        public int cw_id
        {
            get => cwId;
            set
            {
                if (cwId == value)
                {
                    return;
                }
                cwId = value;
                OnPropertyChanged(nameof(cw_id));
            }
        }
        public string Type
        {
            get => type;
            set
            {
                if (string.Equals(type, value, StringComparison.Ordinal))
                {
                    return;
                }
                type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
        public Pay pay
        {
            get => payData;
            set
            {
                if (Equals(payData, value))
                {
                    return;
                }
                payData = value;
                OnPropertyChanged(nameof(pay));
            }
        }
        public string PayType
        {
            get => payType;
            set
            {
                if (string.Equals(payType, value, StringComparison.Ordinal))
                {
                    return;
                }
                payType = value;
                OnPropertyChanged(nameof(PayType));
            }
        }
        public ICommand ChooseCoupons
        {
            get => chooseCoupons;
            set
            {
                if (Equals(chooseCoupons, value))
                {
                    return;
                }
                chooseCoupons = value;
                OnPropertyChanged(nameof(ChooseCoupons));
            }
        }

        public ChoosePayViewModel()
        {
            // The title and both option texts come from the Strings lookup, so they follow
            // whatever that table holds for the current language.
            Title = Strings["PaymentOrder"];
            PayDetail2 = new ObservableCollection<PayDetail>();
            PayDetail2 = new ObservableCollection<PayDetail>();
            // ImageSoure holds an image resource name as a plain string; the two entries give the
            // order in which the options appear.
            PayDetail2.Add(new PayDetail()
            {
                ImageSoure = "Welogo",
                Name = Strings["WeChatPay"],
                Describe = Strings["WeChatPayDescribe"]
            });
            PayDetail2.Add(new PayDetail()
            {
                ImageSoure = "Baologo",
                Name = Strings["AlipayPay"],
                Describe = Strings["AlipayPayDescribe"]
            });
            // Created empty here so that QuerryCoupons can call Clear on it without a null check.
            Coupons_list = new ObservableCollection<Coupons>();
        }

        /// <summary>
        /// async void: callers cannot await it, and the list fills in after the first await
        /// resumes, one Add per kept coupon.
        /// </summary>
        public async void QuerryCoupons()
        {
            // Cleared before the request, so stale coupons disappear at once even if the fetch
            // then fails.
            Coupons_list.Clear();
            try
            {
                string data = await Http.GetAsync(Api.Coupons.Send());
                // Expects a body shaped like {"data":{"list":[...]}}. A missing key yields null
                // and the cast or loop throws, which the catch rethrows.
                JObject jSObject = (JObject)JObject.Parse(data)["data"];
                JArray listObject = (JArray)jSObject["list"];
                foreach (var item in listObject)
                {
                    Coupons coupons = new Coupons();
                    coupons.Coupons_Name = item.Value<string>("coupons_name");
                    coupons.Coupons_FaceValue = item.Value<float>("coupons_facevalue");
                    coupons.Coupons_CreateTime = item.Value<DateTime>("cw_createtime");
                    coupons.Coupons_Id = item.Value<int>("coupons_id");
                    coupons.Coupons_TimeLimit = item.Value<int>("cw_timelimit");
                    coupons.Coupons_WareHouse_Id = item.Value<int>("cw_id");
                    // Coupons_Id values 1 to 4 pick an image name and a condition text; any other
                    // id keeps the model's defaults.
                    switch (coupons.Coupons_Id)
                    {
                        case 1:
                            coupons.ImageSouces = "Couponss";
                            coupons.ConditionsOfUse = "开通月度会员可用";
                            break;
                        case 2:
                            coupons.ImageSouces = "Couponses";
                            coupons.ConditionsOfUse = "开通季度会员可用";
                            break;
                        case 3:
                            coupons.ImageSouces = "Couponsss";
                            coupons.ConditionsOfUse = "开通年度会员可用";
                            break;
                        case 4:
                            coupons.ImageSouces = "ExportCoupons";
                            coupons.ConditionsOfUse = "会员期可用";
                            break;
                        default:
                            break;
                    }
                    // A coupon expires at creation time plus Coupons_TimeLimit days, compared with
                    // local time. For example, created at 10:00 on the 1st with a limit of 7, it
                    // is marked and skipped from 10:00 on the 8th onward.
                    if (DateTime.Compare(coupons.Coupons_CreateTime.AddDays(coupons.Coupons_TimeLimit), DateTime.Now) <= 0)
                    {
                        // Not awaited, so the server update runs alongside the rest of the loop.
                        UpdateCoupons(coupons.Coupons_WareHouse_Id);
                        continue;
                    }
                    // Only ids 1, 2 and 3 can be listed, each only when pay.Subject contains its
                    // period marker. A subject containing 季度 admits id 2 alone, and id 4 never
                    // appears in this list.
                    if (pay.Subject.IndexOf("月度") > -1 && coupons.Coupons_Id == 1)
                    {
                        Coupons_list.Add(coupons);
                    }
                    else if (pay.Subject.IndexOf("季度") > -1 && coupons.Coupons_Id == 2)
                    {
                        Coupons_list.Add(coupons);
                    }
                    else if (pay.Subject.IndexOf("年度") > -1 && coupons.Coupons_Id == 3)
                    {
                        Coupons_list.Add(coupons);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Posts form fields cw_status=2 and the given cw_id to Api.Coupons.Update(), then parses
        /// the reply's message field.
        /// </summary>
        public async void UpdateCoupons(int id)
        {
            FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                {"cw_status", "2"},
                {"cw_id", id.ToString()}
            });
            string data = await Http.PostAsync(Api.Coupons.Update(), content);
            var message = JObject.Parse(data).Value<string>("message");
        }
    }
}
