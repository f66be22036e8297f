/*
 * Backs the coupon list page. The constructor creates the list and the detail command, then starts
 * QuerryCoupons. QuerryCoupons fetches the coupons and tags ids 1 to 4 with an image and condition
 * text. For each coupon it either lists it or asks the server, through UpdateCoupons, to set
 * cw_status to 2 for it. Visible becomes true only when nothing was listed. CouponsDetaile opens a
 * CouponsDetailePage for the coupon passed in.
 */
using Newtonsoft.Json.Linq;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class CouponsViewModel : BaseViewModel
    {
        private ICommand couponsDetaile;
        public ICommand CouponsDetaile
        {
            get => couponsDetaile;
            set
            {
                if (Equals(couponsDetaile, value))
                {
                    return;
                }
                couponsDetaile = value;
                OnPropertyChanged(nameof(CouponsDetaile));
            }
        }
        private bool visible;
        /// <summary>
        /// Always the inverse of whether Coupons_list has any entries after a query.
        /// </summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }
        private ObservableCollection<Coupons> coupons_list;
        public ObservableCollection<Coupons> Coupons_list
        {
            get => coupons_list;
            set
            {
                if (Equals(Coupons_list, value))
                {
                    return;
                }
                coupons_list = value;
                OnPropertyChanged(nameof(Coupons_list));
            }
        }

        public CouponsViewModel()
        {
            Title = "优惠券";
            Coupons_list = new ObservableCollection<Coupons>();
            CouponsDetaile = new Command(CouponsDetaileExecute);
            // Not awaited: the constructor returns before any coupon is added.
            QuerryCoupons();
        }

        private void CouponsDetaileExecute(object obj)
        {
            // A direct cast: an argument that is not a Coupons throws InvalidCastException, while
            // null goes through as null.
            Coupons coupons = (Coupons)obj;
            App.Current.MainPage.Navigation.PushAsync(new CouponsDetailePage(coupons));
        }
        public async void QuerryCoupons()
        {
            Coupons_list.Clear();
            try
            {
                string data = await Http.GetAsync(Api.Coupons.Send());
                JObject jSObject = (JObject)JObject.Parse(data)["data"];
                JArray listObject = (JArray)jSObject["list"];
                foreach (var item in listObject)
                {
                    Coupons coupons = new Coupons();
                    coupons.Coupons_Name = item.Value<string>("coupons_name");
                    coupons.Coupons_Id = item.Value<int>("coupons_id");
                    coupons.Coupons_FaceValue = item.Value<float>("coupons_facevalue");
                    coupons.Coupons_CreateTime = item.Value<DateTime>("cw_createtime");
                    coupons.Coupons_TimeLimit = item.Value<int>("cw_timelimit");
                    coupons.Coupons_WareHouse_Id = item.Value<int>("cw_id");
                    switch (coupons.Coupons_Id)
                    {
                        case 1:
                            coupons.ImageSouces = "Couponss";
                            coupons.ConditionsOfUse = "开通月度会员可用,开了送价值12元模型导出券2张 ";
                            break;
                        case 2:
                            coupons.ImageSouces = "Couponses";
                            coupons.ConditionsOfUse = "开通季度会员可用,开了送价值24元模型导出券4张";
                            break;
                        case 3:
                            coupons.ImageSouces = "Couponsss";
                            coupons.ConditionsOfUse = "开通年度会员可用,开了送价值120元模型导出券20张";
                            break;
                        case 4:
                            coupons.ImageSouces = "ExportCoupons";
                            coupons.ConditionsOfUse = "会员期可用";
                            break;
                        default:
                            break;
                    }
                    // Expiry is creation time plus Coupons_TimeLimit days, checked against UtcNow.
                    // For example, created at 08:00 with a limit of 30, the coupon is expired from
                    // 08:00 thirty days later. Expired coupons with ids other than 4 are always
                    // marked.
                    if (DateTime.Compare(coupons.Coupons_CreateTime.AddDays(coupons.Coupons_TimeLimit), DateTime.UtcNow) <= 0)
                    {
                        if (coupons.Coupons_Id != 4)//兑换券有效期不限,不用判断他的有效期
                        {
                            UpdateCoupons(coupons.Coupons_WareHouse_Id);
                        }
                        else if (User.Instance.MemberType == MemberType.Universal)//如果是普通会员则删除,如果是会员则不删除
                        {
                            UpdateCoupons(coupons.Coupons_WareHouse_Id);
                        }
                        else
                        {
                            Coupons_list.Add(coupons);
                        }
                    }
                    else
                    {
                        // Unexpired id-4 coupons follow the same membership rule as expired ones,
                        // so expiry never changes the outcome for id 4. Every other unexpired
                        // coupon is listed.
                        if (coupons.Coupons_Id == 4)
                        {
                            if (User.Instance.MemberType == MemberType.Universal)
                            {
                                UpdateCoupons(coupons.Coupons_WareHouse_Id);
                            }
                            else
                            {
                                Coupons_list.Add(coupons);
                            }
                        }
                        else
                        {
                            Coupons_list.Add(coupons);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Runs even after a swallowed failure, so a failed fetch with nothing added sets
            // Visible to true.
            if (Coupons_list.Count > 0)
            {
                Visible = false;
            }
            else
            {
                Visible = true;
            }
        }
        /// <summary>
        /// Posts cw_status=2 with the given cw_id. All errors are swallowed, and calls from the
        /// loop are not awaited, so several posts can be in flight at once.
        /// </summary>
        public async void UpdateCoupons(int id)
        {
            try
            {
                FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    {"cw_status", "2"},
                    {"cw_id", id.ToString()}
                });
                string data = await Http.PostAsync(Api.Coupons.Update(), content);
                var message = JObject.Parse(data).Value<string>("message");
            }
            catch (Exception)
            {

            }
        }
    }
}
