/*
 * Holds a single Coupons for a detail page: the constructor stores it in the notifying coupons
 * property and sets the title to an empty string.
 */
using DradaTix.Models;

namespace DradaTix.ViewModels
{
    public class CouponsDetaileViewModel:BaseViewModel
    {
        private Coupons selectedCoupons;
        public Coupons coupons
        {
            get => selectedCoupons;
            set
            {
                if (Equals(selectedCoupons, value))
                {
                    return;
                }
                selectedCoupons = value;
                OnPropertyChanged(nameof(coupons));
            }
        }
        public CouponsDetaileViewModel(Coupons coupons)
        {
            Title = "";
            this.coupons = coupons;

        }
    }
}
