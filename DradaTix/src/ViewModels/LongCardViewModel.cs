/*
 * Supplies a titled page with one bindable Exchange command, whose setter notifies only when a
 * different instance is assigned, compared by reference.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class LongCardViewModel : BaseViewModel
    {
        private ICommand exchange;

        public ICommand Exchange
        {
            get { return exchange; }
            set
            {

                if (exchange == value)
                    return;

                exchange = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Creates the command in the constructor, so bindings see a non-null Exchange from the
        /// start.
        /// </summary>
        public LongCardViewModel()
        {
            Title = "兑换有礼";
            Exchange = new Command(ExchangeExecute);
        }

        private void ExchangeExecute(object obj)
        {
            
        }
    }
}
