/*
 * Holds one gift card for display and lets the user mark it as the default card. The DefaultCard
 * command writes the card's Card_ID into PreferenceManager.DefaultCard. GiftCardDetail must be set
 * before the command runs, or reading Card_ID throws.
 */
using System.Windows.Input;
using DradaTix.Data.Models;
using DradaTix.Utils;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class GiftCardDetailViewModel:BaseViewModel
    {
        private GiftCardModel giftCardDetail;
        private ICommand defaultCard;

        public GiftCardModel GiftCardDetail
        {
            get => giftCardDetail;
            set
            {
                if (Equals(giftCardDetail, value))
                    return;
                giftCardDetail = value;
                OnPropertyChanged(nameof(GiftCardDetail));
            }
        }

        public ICommand DefaultCard
        {
            get => defaultCard;
            set
            {
                if (Equals(defaultCard, value))
                    return;
                defaultCard = value;
                OnPropertyChanged(nameof(DefaultCard));
            }
        }

        public GiftCardDetailViewModel()
        {
            DefaultCard = new Command(DefaultCardExcute);
        }

        private void DefaultCardExcute(object obj)
        {
            PreferenceManager.DefaultCard = GiftCardDetail.Card_ID;
        }
    }
}
