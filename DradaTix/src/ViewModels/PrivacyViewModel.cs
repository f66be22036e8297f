/*
 * Exposes one bindable url and notifies through the base view model only when a new value differs,
 * by ordinal comparison, from the old one.
 */
using System;

namespace DradaTix.ViewModels
{
    public class PrivacyViewModel : BaseViewModel
    {
        private string _url;

        public PrivacyViewModel()
        {

        }

        public string url
        {
            get => _url;
            set
            {
                if (string.Equals(_url, value, StringComparison.Ordinal)) return;
                _url = value;
                OnPropertyChanged(nameof(url));
            }
        }
    }
}
