/*
 * Holds a page title and a URL that gets a random query suffix on each construction.
 */
using System;

namespace DradaTix.ViewModels
{
    public class UnderstandRGBViewModel:BaseViewModel
    {
        string urlSouces;

        public string UrlSouces
        {
            get => urlSouces;
            set
            {
                if (string.Equals(urlSouces, value, StringComparison.Ordinal))
                    return;

                urlSouces = value;
                OnPropertyChanged();
            }
        }
        public UnderstandRGBViewModel(string _title,string _urlsouces)
        {
            Title = _title;
           // Random.Next excludes 99999, so the suffix is a number from 10000 to 99998. For
           // example, "page.html" becomes "page.html?48213".
           UrlSouces= $"{_urlsouces}?{new Random().Next(10000,99999)}";
        }
      
    }
}
