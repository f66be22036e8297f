/*
 * Drives a task list that rewards the user with cloud space. The constructor builds seven fixed
 * task rows, fires two server update calls without waiting, and then loads which tasks the server
 * reports as done. GetUserTaskStatus maps each reported taskId onto a row by position, marks that
 * row complete, totals the reward into TaskSize and the pending count into Taskno, then calls
 * SetProgress to color rows and compute ProgressValue. Tapping a row runs ToComplete, which picks
 * an action by the row's Describe text and reloads the status after some of those actions.
 * GoCommand checks an entered code before reporting one task, and CancelCommand only hides that
 * input.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace DradaTix.ViewModels
{
    public class TaskViewModel : BaseViewModel
    {
        static TaskViewModel instance;

        /// <summary>
        /// Created on first read and then reused. The constructor is public, so code that calls new
        /// gets a separate instance with its own rows and its own requests.
        /// </summary>
        public static TaskViewModel Instance
        {
            get
            {
                return instance ?? (instance = new TaskViewModel());
            }
        }

        /// <summary>
        /// Number of tasks shown as pending. GetUserTaskStatus sets it, and it is 0 whenever
        /// PreferenceManager.IsTaskSee is true.
        /// </summary>
        private int taskno;

        public int Taskno
        {
            get { return taskno; }
            set
            {
                if (taskno == value)
                {
                    return;
                }

                taskno = value;
                OnPropertyChanged();
            }
        }
        private ObservableCollection<Tasks> taskList;

        public ObservableCollection<Tasks> TaskList
        {
            get { return taskList; }
            set
            {
                if (Equals(TaskList, value))
                {
                    return;
                }

                taskList = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Reward text such as "300M", built by GetUserTaskStatus. It starts as "0 M" and is
        /// emptied at the start of each reload.
        /// </summary>
        private string taskSize = "0 M";

        public string TaskSize
        {
            get { return taskSize; }
            set
            {
                if (string.Equals(taskSize, value, StringComparison.Ordinal))
                {
                    return;
                }

                taskSize = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Code typed by the user; GoExecute compares it with a fixed value.
        /// </summary>
        private string codeTest;
        public string CodeTest
        {
            get { return codeTest; }
            set
            {
                if (string.Equals(codeTest, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeTest = value;
                OnPropertyChanged();
            }
        }

        bool IsLoginStatus=true;

        public static bool BindWx { get; set; }

        /// <summary>
        /// Visibility of the code input. GoExecute and CancelExecute both set it to false.
        /// </summary>
        private bool isShow;

        public bool IsShow
        {
            get { return isShow; }
            set
            {
                if (isShow == value)
                {
                    return;
                }

                isShow = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Fraction of rows completed, from 0 to 1, written only by SetProgress.
        /// </summary>
        private double progressValue;

        public double ProgressValue
        {
            get { return progressValue; }
            set
            {
                if (progressValue == value)
                {
                    return;
                }
               
                progressValue = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Sum of Memory over the rows whose ButtonText is the completed text, recomputed by
        /// SetProgress.
        /// </summary>
        private long allCloud;

        public long AllCloud
        {
            get { return allCloud; }
            set
            {
                if (allCloud == value)
                {
                    return;
                }

                allCloud = value;
                OnPropertyChanged();
            }
        }


        private ICommand toComplete;
        public ICommand ToComplete
        {
            get { return toComplete; }
            set
            {
                if (Equals(toComplete, value))
                {
                    return;
                }

                toComplete = value;
                OnPropertyChanged();
            }
        }
        private ICommand goCommand;
         public ICommand GoCommand
        {
            get { return goCommand; }
            set
            {
                if (Equals(goCommand, value))
                {
                    return;
                }

                goCommand = value;
                OnPropertyChanged();
            }
        }
         private ICommand cancelCommand;
        public ICommand CancelCommand
        {
            get { return cancelCommand; }
            set
            {
                if (Equals(cancelCommand, value))
                {
                    return;
                }

                cancelCommand = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Row order is a contract. GetUserTaskStatus marks taskId n on TaskList[n - 1], and
        /// ToCompleteExecute identifies rows by their Describe text. Reordering these Add calls or
        /// changing their texts therefore changes which row a server task completes.
        /// </summary>
        public TaskViewModel()
        {
            Title = Strings["DoQuests"];
            TaskList = new ObservableCollection<Models.Tasks>();
            TaskList.Add(new Models.Tasks { ImageSoure = "isRegister", Describe =Strings["completeRegistration"],Space=" "+Strings["CloudSpace"],Memory=200,Add= "+200MB", });

            TaskList.Add(new Models.Tasks { ImageSoure = "BindWechat", Describe = Strings["BindingWeChat"], Space = " " + Strings["CloudSpace"], Memory = 100, Add = "+100MB", });
            TaskList.Add(new Models.Tasks { ImageSoure = "FirstModel", Describe =Strings["ScanningOutMold"], Space = " " + Strings["CloudSpace"], Memory = 100, Add = "+100MB", });
            TaskList.Add(new Models.Tasks { ImageSoure = "ShareMoments", Describe =Strings["ShareMoments"] , Space = " " + Strings["CloudSpace"], Memory = 100, Add = "+100MB", });
            TaskList.Add(new Models.Tasks { ImageSoure = "FocusWxPublic", Describe =Strings["Attention3DWeChat"] ,Space = " " + Strings["CloudSpace"], Memory = 100, Add = "+100MB", });
            // This row has no Space and a Memory of 0, so completing it adds nothing to AllCloud.
            TaskList.Add(new Models.Tasks { ImageSoure = "InvitingNewUsers", Describe =Strings["InvitingNewUsers"] , Add =Strings["Getexporttimes"] ,Memory = 0 ,});
            TaskList.Add(new Models.Tasks { ImageSoure = "Score", Describe =Strings["Score"] , Space = " " + Strings["CloudSpace"],Add="+100MB",Memory = 100, });
            // Both calls are async void and are not awaited, so the status request can start
            // before the two update requests finish.
            UpdateUserIsWeChat();
            GetUserTaskStatus();
            ToComplete = new Command(ToCompleteExecute);
           GoCommand = new Command(GoExecute);
            CancelCommand = new Command(CancelExecute);
        }

        void CancelExecute(object obj)
        {
            IsShow = false;
        }

       async void GoExecute(object obj)
        {
            // Only this exact code reports the public-account task. Any other value shows the
            // captcha error toast and sends nothing to the server.
            if (CodeTest == "8013")
            {
               await Http.GetAsync(Api.Cloud.UpdateUserIsFocusWxPublic());
                // Reloads the status so the row for the reported task turns complete.
                GetUserTaskStatus();
            }
            else
            {
                DependencyService.Get<IToast>().Show(Strings["CaptchaError"]);
            }
            // Runs on both branches, so the input closes whether or not the code matched.
            IsShow = false;
        }
        async void ToCompleteExecute(object obj)
        {
            // The command parameter must be a Tasks row, since any other type makes this cast
            // throw.
            var m = (Tasks)obj;
            // Rows already marked complete ignore taps.
            if (m.ButtonText == Strings["Complete"])
            {
                return;
            }
            // Rows are told apart by their localized Describe text. The registration row matches
            // no branch, so tapping it does nothing.
            if (m.Describe == Strings["ShareMoments"])
            {
                var strs = await Http.GetAsync(Api.UserInfo.getShareCodeByToken());
                // A null response ends the tap without sharing.
                if (strs == null) { return; }
                var myjson = JObject.Parse(strs);
                var content = myjson["ShareCode"].Value<string>();
                DependencyService.Get<IWeChat>().GetIWXAPI();
                DependencyService.Get<IWeChat>().WXShare(new WXShareModel(ShareCategory.Invite, 1)
                {
                    InviteCode = content,
                    InviteName = User.Instance.NickName,
                });
                // Called once WXShare returns; nothing here checks whether the share went through.
                Http.UpdateUserIsMoments();
            }
            else if (m.Describe == Strings["ScanningOutMold"])
            {
                await App.Current.MainPage.Navigation.PushAsync(new MainPage());
            }
            else if (m.Describe == Strings["Attention3DWeChat"])
            {
                var popup = new FPublicAccountPopup();
               var result= await popup.Show();
                // The status is reloaded only when the popup returns true.
                if (result == true)
                {
                    GetUserTaskStatus();
                }
            }
            else if (m.Describe == Strings["InvitingNewUsers"])
            {
                await App.Current.MainPage.Navigation.PushAsync(new InviteFriendsPage());
            }
            else if (m.Describe == Strings["BindingWeChat"])
            {
                // Raises the flag on the shared User, not this class's static BindWx, before the
                // WeChat login starts.
                User.Instance.BindWx = true;
                DependencyService.Get<IWeChat>().GetIWXAPI();
                await DependencyService.Get<IWeChat>().WeChatLogin();
            }
            else if (m.Describe == Strings["Score"])
            {
                var popup = new ScorePopup();
                var result = await popup.Show();
                if (result == true)
                {
                    GetUserTaskStatus();
                }
            }
        }

        /// <summary>
        /// Sends the WeChat and model update requests one after the other. Any failure is
        /// swallowed, so the constructor never sees it.
        /// </summary>
        async void UpdateUserIsWeChat()
        {
            try
            {
                await Http.GetAsync(Api.Cloud.UpdateUserIsWeChat());
                await Http.GetAsync(Api.Cloud.UpdateUserIsModel());
            }
            catch (Exception e)
            {
            }
        }
        
        /// <summary>
        /// Fetches the completed-task list, read as JSON in which obj.list holds objects that each
        /// carry a taskId.
        /// </summary>
        public async void GetUserTaskStatus()
        {
            try
            {
                var strs =await Http.GetAsync(Api.AccountSecurity.GetTask());
                var myjson = JObject.Parse(strs);
                // A missing obj or list key, or a different shape, throws here. The exception is
                // caught below before any row or TaskSize is touched.
                var value = (JArray)((JObject)myjson.Value<object>("obj"))["list"];

                // x totals the reward in MB and i counts completed rows. For taskIds 1 and 3, x
                // ends at 300 and i at 2.
                int x = 0;
                int i = 0;
                TaskSize = "";
                // Cleared before the loop, so it ends true only when taskId 7 appears in this
                // response.
                PreferenceManager.HasScore = false;
                // Ids outside 1 to 7 match no branch and are skipped. A repeated id is counted
                // again in both x and i.
                foreach (var a in value)
                {
                    if (a.Value<int>("taskId") == 1)
                    {
                        TaskList[0].ButtonColor = "#D1D1D1";
                        TaskList[0].ButtonText = Strings["Complete"];
                        x += 200;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 2)
                    {
                        TaskList[1].ButtonColor = "#D1D1D1";
                        TaskList[1].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 3)
                    {
                        TaskList[2].ButtonColor = "#D1D1D1";
                        TaskList[2].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 4)
                    {
                        TaskList[3].ButtonColor = "#D1D1D1";
                        TaskList[3].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 5)
                    {
                        TaskList[4].ButtonColor = "#D1D1D1";
                        TaskList[4].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 6)
                    {
                        TaskList[5].ButtonColor = "#D1D1D1";
                        TaskList[5].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                    }
                    if (a.Value<int>("taskId") == 7)
                    {
                        TaskList[6].ButtonColor = "#D1D1D1";
                        TaskList[6].ButtonText = Strings["Complete"];
                        x += 100;
                        i++;
                        PreferenceManager.HasScore = true;
                    }
                    // Rewritten on every pass, so after the loop it holds the full total, for
                    // example "300M". An empty list leaves it empty.
                    TaskSize = x.ToString() + "M";
                }
                // Otherwise Taskno becomes 6 minus the completed count, so 2 completed gives 4.
                if (PreferenceManager.IsTaskSee)
                {
                    Taskno = 0;
                }
                else
                {
                    Taskno = 6-i;
                }
                // Runs after the rows are updated, because it reads their ButtonText.
                SetProgress();
            }
            catch (Exception e)
            {
            }
        }

        
        /// <summary>
        /// Colors the first num rows, where num is the number of completed rows. It then moves the
        /// TaskPeople marker to row num - 1 and sets ProgressValue to num divided by the row count.
        /// </summary>
        void SetProgress()
        {
            AllCloud = 0;
            // AllCloud is summed as a side effect inside the predicate. Count() forces every row
            // to be evaluated once.
            int num = TaskList.Where(x =>
            {
                if (x.ButtonText.Equals( Strings["Complete"]))
                {
                    AllCloud += (long) x.Memory;
                    return true;
                }
                return false;
            }).Count();
            // With nothing complete, the colors, the marker and ProgressValue keep their previous
            // values.
            if (num == 0) return;
            // Captured before any change: the first row whose ProgressImage is still empty.
            var oldImgItem = TaskList.Where(x => string.IsNullOrEmpty(x.ProgressImage)).FirstOrDefault();
            // Colors rows by position, not by which rows are complete. With 3 done, rows 0 to 2
            // turn blue.
            for (int i = 0; i < TaskList.Count(); i++)
            {
                if (i == num) break;
                TaskList[i].ProgressColor = new SolidColorBrush(Color.FromRgb(37, 189, 254));
            }

            // Stops early, leaving the marker and ProgressValue unchanged, when the first row with
            // an empty image is exactly row num.
            if (num < TaskList.Count() && oldImgItem == TaskList[num]) return;
            oldImgItem.ProgressImage = string.Empty;
            TaskList[num - 1].ProgressImage = "TaskPeople";



            // Comparing against the same product for a full list gives exactly 1.0 when every row
            // is complete. Otherwise 3 of 7 gives about 0.4286.
            if (((1.0 / TaskList.Count()) * num) >= (1.0 / TaskList.Count()) * TaskList.Count())
            {
                ProgressValue = 1.0;
                return;
            }
            ProgressValue = (1.0 / TaskList.Count()) * num;
        }
       
      

    }
}
