/*
 * Edits the signed-in user's nickname. UserName starts as User.NickName and is bound to the entry
 * field. SetName validates the name, sends it to the server and refreshes the user info, while
 * Delete only empties the field. A blank or unchanged name shows a toast and keeps the page open.
 */
using System;
using System.Net.Http;
using System.Windows.Input;
using Newtonsoft.Json;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views.Popups;
using Api = DradaTix.Utils.Api;
using Command = Xamarin.Forms.Command;

namespace DradaTix.ViewModels
{
    public class SetNameViewModel : BaseViewModel
    {
        public string UserName
        {
            get { return _UserName; }
            set
            {
                if (string.Equals(_UserName, value, StringComparison.Ordinal))
                    return;
                _UserName = value;
                OnPropertyChanged();
            }
        }

        public ICommand Delete
        {
            get { return _Delete; }
            set
            {
                if (Equals(_Delete, value))
                    return;
                _Delete = value;
                OnPropertyChanged();
            }
        }

        public ICommand SetName
        {
            get { return _SetName; }
            set
            {
                if (Equals(_SetName, value))
                    return;
                _SetName = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Refers to the shared singleton, so the nickname assigned in SetNameExecute is seen
        /// everywhere User.Instance is read.
        /// </summary>
        public User User = User.Instance;

        private string _UserName;
        private ICommand _Delete, _SetName;


        public SetNameViewModel()
        {
            UserName = User.NickName;
            Delete = new Command(DeleteExecute);
            SetName = new Command(SetNameExecute);
        }


        private async void SetNameExecute(object obj)
        {
            // The popup is dismissed at the end on every path, including an exception.
            var popup = ActivityIndicatorPopup.Show(false);
            try
            {
                if (string.IsNullOrWhiteSpace(UserName))
                {
                    Xamarin.Forms.DependencyService.Get<IToast>().Show(Strings["NoEntered"]);
                }
                else if (UserName == User.NickName)
                {
                    Xamarin.Forms.DependencyService.Get<IToast>().Show(Strings["NothingChanged"]);
                }
                else
                {
                    // The local nickname is updated before the request is sent.
                    User.NickName = UserName;
                    var content = new MultipartFormDataContent();
                    // The JSON object holding nickName is encrypted with Http.RSAEncrypt and sent
                    // as a multipart field named "body".
                    var strCon = new StringContent(Http.RSAEncrypt(JsonConvert.SerializeObject(new
                    {
                        nickName = UserName
                    })));
                    content.Add(strCon, "body");
                
                    await Http.PostAsync(Api.AccountSecurity.SaveUserInfo(), content);
                    // Refreshes user info after the save, then pops the page without awaiting the
                    // navigation.
                    await Http.UpdateUserInfo();
                    Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            finally
            {
                popup.Dismiss();
            }
        }

        private void DeleteExecute(object obj)
        {
            // Clears only the entry text; User.NickName stays unchanged until a save.
            UserName = "";
        }
    }
}
