/*
 * Loads the user's gift cards from the server into an observable list and opens a detail page for
 * a tapped card. The constructor creates the empty collection, then starts GetGiftCards without
 * awaiting it, so cards appear in the bound list as they are added. GoCardDetail expects the
 * tapped item as its parameter and passes it to GiftCardDetailPage.
 */
using DradaTix.Data.Models;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;

namespace DradaTix.ViewModels
{
    public class GiftCardViewModel : BaseViewModel
    {
        private ObservableCollection<GiftCardModel> giftCardModels;
        private ICommand goCardDetail;

        public ObservableCollection<GiftCardModel> GiftCardModels
        {
            get => giftCardModels;
            set
            {
                if (Equals(GiftCardModels, value))
                    return;
                giftCardModels = value;
                OnPropertyChanged(nameof(GiftCardModels));
            }
        }

        public ICommand GoCardDetail
        {
            get => goCardDetail;
            set
            {
                if (Equals(goCardDetail, value))
                    return;
                goCardDetail = value;
                OnPropertyChanged(nameof(GoCardDetail));
            }
        }

        public GiftCardViewModel()
        {
            Title = Strings["GiftCard"];
            GoCardDetail = new Command(GoCardDetailExcute);
            GiftCardModels = new ObservableCollection<GiftCardModel>();
            GetGiftCards();
        }

        private void GoCardDetailExcute(object obj)
        {
            // A parameter that is not a GiftCardModel reaches the page as null.
            App.Current.MainPage.Navigation.PushAsync(new GiftCardDetailPage(obj as GiftCardModel));
        }

        private async Task GetGiftCards()
        {
            // Any failure, including a missing "list" or a field that cannot be converted, is
            // swallowed; cards added before the failure stay in the list.
            try
            {
                // Cleared first so that a reload does not duplicate cards.
                GiftCardModels.Clear();
                string json = await Http.GetAsync(GiftCard.GetUserAllGiftCard(3));
                var list = JObject.Parse(json)["list"];
                // Each "list" element becomes one card: vip_describe goes to the constructor, and
                // the other JSON fields are mapped to the card properties shown.
                foreach (var jToken in (JArray) list)
                {
                    GiftCardModels.Add(new GiftCardModel(jToken.Value<string>("vip_describe"))
                    {
                        Card_AllExports = jToken.Value<int>("vip_leave"),
                        Card_UsableExports = jToken.Value<int>("export_num"),
                        Card_StartTime = jToken.Value<DateTime>("create_time"),
                        Card_EndTime = jToken.Value<DateTime>("end_time"),
                        Card_ID = jToken.Value<int>("vd_id")
                    });
                }
            }
            catch (Exception e)
            {
                // ignored
            }
        }
    }
}
