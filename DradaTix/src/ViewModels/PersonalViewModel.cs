/*
 * Backs a personal page with three commands, all created in the constructor. One opens a web page
 * under the translated "UpgradeTitle" caption, one pushes the name-setting page, and one lets the
 * user pick a photo and opens an image-editing page with it as a SkiaSharp bitmap. Each command
 * property raises a change notification only when a different instance is assigned, and the title
 * is read from Strings under a key.
 */
using DradaTix.Services;
using DradaTix.Views;
using SkiaSharp;
using System;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using I18NPortable;
using Xamarin.CommunityToolkit.Helpers;

namespace DradaTix.ViewModels
{
    public class PersonalViewModel: BaseViewModel
    {
        #region Property
        private ICommand replacePicture;
        public ICommand ReplacePicture
        {
            get { return replacePicture; }
            set
            {
                // Equals treats two nulls as equal, so assigning null to an empty command raises
                // no notification.
                if (Equals(replacePicture, value))
                    return;
                replacePicture = value;
                OnPropertyChanged("ReplacePicture");
            }
        }

        private ICommand setName;
        public ICommand SetName
        {
            get { return setName; }
            set
            {
                if (Equals(setName, value))
                    return;
                setName = value;
                OnPropertyChanged("SetName");
            }
        }

        private ICommand openVip;
        public ICommand OpenVip
        {
            get { return openVip; }
            set
            {
                if (Equals(openVip, value))
                    return;
                openVip = value;
                OnPropertyChanged("OpenVip");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Commands go through the property setters, so any binding made before this point is
        /// notified.
        /// </summary>
        public PersonalViewModel()
        {
            Title = Strings["PersonalTitle"];
            ReplacePicture = new Command(ReplacePictureExecute);
            SetName = new Command(SetNameExecute);
            OpenVip= new Command(OpenVipExecute);
        }

        private void OpenVipExecute(object obj)
        {
            // PushAsync is not awaited, so the command returns before the page is shown.
            Application.Current.MainPage.Navigation.PushAsync(new WebPage("UpgradeTitle".Translate(), "https://www.drabevo.com:100/", true));
        }      

        private void SetNameExecute(object obj)
        {
            App.Current.MainPage.Navigation.PushAsync(new SetNamePage());
        }

        /// <summary>
        /// As an async void handler, no exception reaches the caller, so failures from picking,
        /// opening or decoding are logged here and the user sees nothing.
        /// </summary>
        private async void ReplacePictureExecute(object obj)
        {
            try
            {
                var photo = await MediaPicker.PickPhotoAsync();
                // A null photo means the picker was closed without a choice.
                if (photo == null)
                    return;

                var stream = await photo.OpenReadAsync();
                if (stream == null)
                return;
                SKBitmap skBitmap = SKBitmap.Decode(stream);
                // The editing page receives the decoded bitmap rather than the file path.
                App.Current.MainPage.Navigation.PushAsync(new ImageManipulationPage(skBitmap));
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }
        }

        #endregion
    }
}
