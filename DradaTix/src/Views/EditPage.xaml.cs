/*
 * Shows a project's 3D model for editing. The constructor creates the view model, binds its
 * commands to the model viewer's delete-selection, undo, redo and save operations, and starts
 * opening the project's .bym file. When the file opens, the loading indicator is hidden. A
 * messaging subscription keeps the upload button's state in step with model update statuses for
 * this project, and it is removed once the page leaves the navigation stack. Saving marks the
 * model as changed. Uploading asks for confirmation before overwriting the cloud copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FFImageLoading;
using FFImageLoading.Forms;
using DradaTix.Services;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;
using DradaTix.Utils;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPage : ContentPage
    {
        /// <summary>
        /// Yields null if BindingContext is ever set to something other than an EditViewModel.
        /// </summary>
        private EditViewModel ViewModel => BindingContext as EditViewModel;
        /// <summary>
        /// Blocks a second panel animation until the running one's opacity animation reports it has
        /// finished.
        /// </summary>
        bool CanStartAnimation = true;
        private double WindowWidth;
        public EditPage(Models.Project project)
        {
            BindingContext = new EditViewModel(project);
            InitializeComponent();
            // The model file sits under App.DataPath/models/<FpMD5>/model.bym.
            var filePath  = Path.Combine(App.DataPath, "models",project.FpMD5,"model.bym");
            ViewModel.DeleteFaces = new Command(DeleteFacesExecute);
            ViewModel.Undo = new Command(UndoExecute);
            ViewModel.Redo = new Command(RedoExecute);
            ViewModel.Save = new Command(SaveExecute);
            ViewModel.Upload = new Command(UploadExecute);
            ViewModel.Help = new Command(HelpExecute);
            ViewModel.GoBack = new Command(BackExecute);
            modelViewer.OpenBymFileAsync(filePath);
            modelViewer.FileOpened += ModelViewer_FileOpened;

            // The Print3DVis element is only shown for projects whose Type is the string "4".
            if (project.Type == "4")
            {
                Print3DVis.IsVisible = true;       
            }
   

            Disappearing += EditPage_Disappearing;
            MessagingCenter.Instance.Subscribe<ModelManager, ModelUpdateStatus>(this, "ModelUpdateStatusChanged", (sender, args) =>
            {
                // Statuses broadcast for other projects are ignored; only a matching Fpid updates
                // CanUploadNewModel.
                if (args.FpId == ViewModel.Fpid)
                {
                    ViewModel.CanUploadNewModel = args.Status;
                }
            });
        }

        private async void EditPage_Disappearing(object sender, EventArgs e)
        {
            // Disappearing also fires when another page is pushed on top. The stack check after a
            // short wait tells that case apart from the page being popped, so a covered page keeps
            // its subscription.
            await Task.Delay(100);
            //判断该页面是否已经从导航栈移除
            if (!((NavigableElement)this).Navigation.NavigationStack.Contains(this))
            {
                MessagingCenter.Instance.Unsubscribe<ModelManager, ModelUpdateStatus>(this, "ModelUpdateStatusChanged");
            }
        }

        void ModelViewer_FileOpened(Controls.GlModelView sender)
        {
            loadingIndicator.IsVisible = false;
            loadingIndicator.IsRunning  = false;
        }
        /// <summary>
        /// Shows the help popup through the Rg.Plugins popup stack rather than page navigation.
        /// </summary>
        async void HelpExecute(object obj)
        {
            await PopupNavigation.Instance.PushAsync(new HelpModePopup());
        }
        async void UploadExecute(object obj)
        {
            var result = await Application.Current.MainPage.DisplayAlert("提示",
                "该步骤将会把当前本地模型文件上传覆盖云文件，步骤不可逆转，请确定", "确定", "取消");
            // Choosing cancel leaves both the local and the cloud files untouched.
            if (!result) return;
            // The returned flag only chooses which result alert is shown.
            bool state = await ModelManager.Instance.UploadNewModelFileAsync(ViewModel.Fpid, ViewModel.ProjectName);
            if (state)
                await DisplayAlert("提示", "已成功上传至云", "确定");
            else
                await DisplayAlert("提示", "上传到云失败", "确定");
        }

        void BackExecute(object obj)
        {
            Application.Current.MainPage.Navigation.PopAsync(false);
        }

        /// <summary>
        /// The viewer is resumed here and paused in OnDisappearing, so it does no work while the
        /// page is hidden.
        /// </summary>
        protected override void OnAppearing()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
            // Only Android calls the IWindow navigation bar service.
            DependencyService.Get<DependencyServices.IWindow>().SetNavigationBarColor(false);
            }
            modelViewer.Resume();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            modelViewer.Pause();
            Utils.Http.UpdateUserInfo();
            base.OnDisappearing();
        }

        void RedoExecute(object obj)
        {
            modelViewer.Redo();
        }

        void UndoExecute(object obj)
        {
            modelViewer.Undo();
        }

        void DeleteFacesExecute(object obj)
        {
            modelViewer.DeleteSelection();
        }
        void SaveExecute(object obj)
        {
            //标记模型被修改
            ModelManager.Instance.SetModelUpdateStatus(ViewModel.Fpid, true);
            modelViewer.Save();
            DisplayAlert("提示", "已成功保存到本地", "确定");
        }

        void Button_Clicked_1_bianji(object sender, EventArgs e)
        {
            // Cycles through the first three Mode values: 0→1→2→0. For example, 2 gives (2+1)%3 =
            // 0.
            ViewModel.EditMode = (Controls.GlModelView.Mode)(((int)ViewModel.EditMode + 1) % 3);
        }

        void Button_Clicked_2(object sender, EventArgs e)
        {
            // Forces Roam mode before toggling AR, whatever edit mode was active.
            ViewModel.Mode = (Controls.GlModelView.Mode)Enum.Parse(typeof(Controls.GlModelView.Mode), "Roam");  
            modelViewer.ARMode = !modelViewer.ARMode;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Cached so the panel animations can size the stack to the current page width.
            WindowWidth = width;
            base.OnSizeAllocated(width, height);
        }
        void ImageButton_Clicked_3(object sender, EventArgs e)
        {
            // On Android the panel toggle does nothing and no animation runs.
            if(DeviceInfo.Platform == DevicePlatform.Android)
            {
                return;
            }
            // Targets are computed on each click from the cached width. For a 400-wide page, the
            // stack grows from 0 to 390 or shrinks from 390 to 0.
            Animation animation1 = new Animation(v => stack.WidthRequest = v, 0, WindowWidth-10);  //自定义动画对象
            Animation animation11 = new Animation(v => stack.WidthRequest = v, WindowWidth-10, 0);
            Animation animation2 = new Animation(v => stack.Opacity = v, 0, 1);
            Animation animation3 = new Animation(v => stack.Opacity = v, 1, 0);

            if (!CanStartAnimation)
            {
                return;
            }

            CanStartAnimation = false;
            // When hiding, Show becomes false only in the finished callback, so the panel stays
            // visible while it shrinks and fades.
            if (ViewModel.Show)
            {
                (sender as ImageButton).RotateTo(-80, 580, Easing.CubicOut);
                animation11.Commit(stack, "animation1", length: 580, easing: Easing.CubicOut);
                animation3.Commit(stack, "animation3", length: 580, easing: Easing.CubicOut, finished: (a, b) =>
                {
                    CanStartAnimation = true;
                    ViewModel.Show = false;
                }); 
            }
            else
            {
                // When showing, Show is set first so the panel is visible while it expands and
                // fades in.
                ViewModel.Show = true;

                ViewModel.BackColor = "#B1CAF5";
                (sender as ImageButton).RotateTo(80, 580, Easing.CubicOut);
                animation1.Commit(stack, "animation", length: 580, easing: Easing.CubicOut);
                animation2.Commit(stack, "animation2", length: 580, easing: Easing.CubicOut, finished: (a, b) =>
                {
                    CanStartAnimation = true;

                });
            }
        }

        private void page_Appearing(object sender, EventArgs e)
        {
            // Counts appearances only while firstLookModel is still true. On the third appearance
            // the flag is cleared and the task guide popup is shown, so it appears just once.
            if (Preferences.Get("firstLookModel", true))
            {
                var count = Preferences.Get("lookModelCount", 0);
                count++;
                Preferences.Set("lookModelCount", count);
                if (count == 3)
                {
                    Preferences.Set("firstLookModel", false);
                    //启动新手引导（工作室任务）
                    PopupNavigation.Instance.PushAsync(new GoTaskPopup());
                }
            }
          
        }
    }
}
