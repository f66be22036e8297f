/*
 * Drives the main tab shell: it holds a list of tab views, exposes the selected one as Content,
 * and derives tab colours and a transfer count for binding. Home is created in the constructor at
 * index 0. UserCenter is created on first request and appended, so indexes follow the order in
 * which tabs were first opened. Changing SelectedIndex raises notifications for Content and both
 * colour properties, because all three are computed from it. The constructor subscribes to the
 * upload and download managers and to TaskViewModel, so TransportingCount is re-announced when
 * they report a relevant change.
 */
using System.Linq;
using Xamarin.Forms;
using DradaTix.Data.Models;
using DradaTix.Services;
using DradaTix.Views;
using System.Windows.Input;
using DradaTix.Utils;
using Rg.Plugins.Popup.Services;
using System.Collections.Generic;
using DradaTix.Views.Popups;
using DradaTix.Views.Tabs;
using System;
using Xamarin.Essentials;

namespace DradaTix.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        private ICommand showHome;
        private ICommand showUserCenter;
        private ICommand createProject;

        public ICommand ShowHome
        {
            get { return showHome; }
            set
            {

                if (showHome == value)
                    return;

                showHome = value;

                OnPropertyChanged();
            }
        }

        public ICommand ShowUserCenter
        {
            get { return showUserCenter; }
            set
            {

                if (showUserCenter == value)
                    return;

                showUserCenter = value;

                OnPropertyChanged();
            }
        }

        public ICommand CreateProject
        {
            get { return createProject; }
            set
            {

                if (createProject == value)
                    return;

                createProject = value;

                OnPropertyChanged();
            }
        }



        /// <summary>
        /// Sum of uploads, downloads and TaskViewModel.Taskno; for example 2 uploads, 1 download
        /// and Taskno 3 give 6. It has no backing field, so the event handlers below must raise its
        /// notification.
        /// </summary>
        public int TransportingCount
        {
            get
            {
                return UploadManager.Instance.Uploads.Count()
                                + DownloadManager.Instance.Downloads.Count()+TaskViewModel.Instance.Taskno;
            }
        }

        /// <summary>
        /// Tab views in the order they were first shown; Content indexes into this list with
        /// selectedIndex.
        /// </summary>
        private List<View> views = new List<View>();

        private int selectedIndex = 0;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value)
                    return;

                selectedIndex = value;
                // Content, HomeColor and PersonalColor are all computed from the index, so each
                // needs its own notification.
                OnPropertyChanged("Content");
                OnPropertyChanged("HomeColor");
                OnPropertyChanged("PersonalColor");
                OnPropertyChanged("SelectedIndex");
            }
        }

        public View Content
        {
            get { return views[selectedIndex]; }
        }

        public string HomeColor
        {
            get
            {
                // Compares the exact runtime type of the current view, giving the highlight colour
                // for the active tab and "Gray" otherwise.
                return Content.GetType() == typeof(Home) ? "#52C3FB" : "Gray";
            }
        }

        public string PersonalColor
        {
            get
            {
                return Content.GetType() == typeof(UserCenter) ? "#52C3FB" : "Gray";
            }
        }

        public MainViewModel()
        {
            views.Add(new Home());
            ShowHome = new Command(ShowHomeExecute);
            ShowUserCenter = new Command(ShowUserCenterExecute);
            CreateProject = new Command(CreateProjectExecute);
            // Keeps TransportingCount current; the handlers forward only matching property names.
            UploadManager.Instance.PropertyChanged += TransportManager_PropertyChanged;
            DownloadManager.Instance.PropertyChanged += TransportManager_PropertyChanged;
            TaskViewModel.Instance.PropertyChanged += TaskVideModel_PropertyChanged;
            PreferenceManager.ModelApproach = 1;
        }

        private void TaskVideModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Taskno")
            {
                OnPropertyChanged("TransportingCount");
            }
        }

        private void TransportManager_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Uploads and Downloads changes lead to the same notification; other property names
            // are ignored.
            if(e.PropertyName == "Uploads")
            {
                OnPropertyChanged("TransportingCount");
            }
            else if (e.PropertyName == "Downloads")
            {
                OnPropertyChanged("TransportingCount");
            }
        }

        private async void CreateProjectExecute()
        {

            // Returns at once while a project creation is already in progress.
            if (User.Instance.IsCreateProjecting)
            {
                return;
            }

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android the naming popup opens only when the permission request yields true;
                // other platforms open it directly.
                if (await ScanningPage.CreateProjectPermissionRequest())
                {
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("", "", "0", ""), true);
                }
            }
            else
            {
                PopupNavigation.Instance.PushAsync(new ModelNamedPopup("", "", "0", ""), true);
            }
        }

        private void ShowUserCenterExecute(object obj)
        {
            View view;
            // UserCenter is created once and reused after that. With only Home in the list, the
            // first call adds it at index 1 and selects it, so PersonalColor becomes the highlight
            // and HomeColor becomes Gray.
            if (!views.Any(v => v.GetType() == typeof(UserCenter)))
            {
                view = new UserCenter();
                views.Add(view);
            }
            else
            {
                view = views.Find(v => v.GetType() == typeof(UserCenter));
            }
            SelectedIndex = views.IndexOf(view);
        }

        private void ShowHomeExecute(object obj)
        {
            View view;

            // Home is added in the constructor, so Find returns it and its index is 0.
            view = views.Find(v => v.GetType() == typeof(Home));

            SelectedIndex = views.IndexOf(view);

            // On iOS only, returning to Home also calls GetProjectsAsync with 1 and 20, without
            // awaiting it.
            if (DeviceInfo.Platform.ToString() == "iOS")
            {
                Http.GetProjectsAsync(1, 20);
            }
        }
    }
}
