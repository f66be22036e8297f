/*
 * Backs a web page view with a title, a URL string and a command slot. Each setter notifies
 * bindings only on a real change.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class WebPageViewModel : BaseViewModel
    {
        private ICommand _goWebSite;
        
        public ICommand GoWebSite
        {
            get => _goWebSite;
            set
            {
                if (Equals(_goWebSite, value)) return;
                _goWebSite = value;
                OnPropertyChanged(nameof(GoWebSite));
            }
        }

        public WebPageViewModel()
        {

        }

        public WebPageViewModel(string _title,string _urlsouces)
        {
            Title = _title;
            // A null URL is stored as an empty string, so UrlSouces is not null after this
            // constructor. The parameterless constructor leaves it null.
            UrlSouces = _urlsouces ?? string.Empty;
        }

        private string _urlSouces;
        public string UrlSouces
        {
            get => _urlSouces;
            set
            {
                if (string.Equals(_urlSouces, value, StringComparison.Ordinal))
                    return;
                _urlSouces = value;
                OnPropertyChanged(nameof(UrlSouces));
            }
        }
    }
}
