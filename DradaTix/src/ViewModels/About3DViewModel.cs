/*
 * Backs an about page: it fills a one-item list, exposes the app version, and offers four commands
 * that open web pages or start an email to a support address. Each command is created once in the
 * constructor for the view to bind. Every setter raises a change notice only when the value really
 * changes. The three page-opening handlers call Device.OpenUri, and two of them append a random
 * number to their address.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Input;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Collections.ObjectModel;

namespace DradaTix.ViewModels
{
    public class About3DViewModel : BaseViewModel
    {
        public ICommand GoWebSite {
            get => _goWebSite;
            set {
                if ( Equals( _goWebSite, value ) ) return;

                _goWebSite = value;
                OnPropertyChanged();
            }
        }
        public ICommand GoModelTradingPlatform {
            get => _goModelTradingPlatform;
            set {
                if ( Equals( _goModelTradingPlatform, value ) ) return;

                _goModelTradingPlatform = value;
                OnPropertyChanged();
            }
        }
        public ICommand GoTrill {
            get => _goTrill;
            set {
                if ( Equals( _goTrill, value ) ) return;

                _goTrill = value;
                OnPropertyChanged();
            }
        }
        public ICommand GoPhone {
            get => _goPhone;
            set {
                if ( Equals( _goPhone, value ) ) return;

                _goPhone = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Backing fields for the four command properties, each assigned once in the constructor.
        /// </summary>
        ICommand _goWebSite, _goModelTradingPlatform, _goTrill, _goPhone;

        public About3DViewModel()
        {
            Title = Strings[ "About" ];

            // The list is built with a single entry made of a text and an icon-font glyph.
            About3DItems = new ObservableCollection<About3DItem>();
            About3DItems.Add( new About3DItem { About3DText = "关于三维扫描", About3DIconFont = "\uE76C" } );

            GoWebSite = new Command(GoWebSiteExecute);
            GoModelTradingPlatform = new Command( ModelTradingPlatformExecute );
            GoTrill = new Command( TrillExecute );
            GoPhone = new Command( GoPhoneExecute );
            // VersionTracking.CurrentVersion is the installed app's version string, read once at
            // construction.
            Version = VersionTracking.CurrentVersion;
        }

        /// <summary>
        /// Copies the support address to the clipboard and confirms with a toast. It then opens the
        /// mail composer with that address as the only recipient and no subject or body; failures
        /// are logged, not shown.
        /// </summary>
        void GoPhoneExecute( object obj )
        {
            try
            {
                Clipboard.SetTextAsync( "scan-support@scanner-vendor.example" );
                DependencyService.Get<IToast>().Show( Strings["CopiedClipboard"], true );
                Email.ComposeAsync( null, null, "scan-support@scanner-vendor.example" );
            }
            catch ( Exception ex )
            {
                App.Logger.Error( ex, "打开邮箱失败" );
            }
        }

        [Obsolete]
        private void TrillExecute( object obj )
        {
            Device.OpenUri( new Uri( "https://v.douyin.com/example/" ) );
        }

        [Obsolete]
        private void ModelTradingPlatformExecute( object obj )
        {
            // Random.Next(10000, 99999) excludes its upper bound, so the query is a number from
            // 10000 to 99998, always five digits.
            Device.OpenUri( new Uri( $"https://www.model-market.example?{new Random().Next( 10000, 99999 )}" ) );
        }

        [Obsolete]
        void GoWebSiteExecute( object obj )
        {
            // Same random five-digit suffix, here glued onto the path after "cyvolor".
            Device.OpenUri( new Uri( $"https://www.scanner-vendor.example/cyvolor{new Random().Next( 10000, 99999 )}" ) );
        }


        public ObservableCollection<About3DItem> About3DItems {
            get => about3DItems; set {
                // Compares through the property getter, which returns the same field, so assigning
                // the current collection again raises no notice.
                if ( Equals( About3DItems, value ) ) return;

                about3DItems = value;
                OnPropertyChanged( nameof( About3DItems ) );
            }
        }

        public string Version {
            get => _version;
            set {
                if ( string.Equals( _version, value, StringComparison.Ordinal ) ) return;
                _version = value;
                OnPropertyChanged();
            }
        }


        ObservableCollection<About3DItem> about3DItems;
        string _version;
    }
}
