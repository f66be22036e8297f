/*
 * Links a phone number to the account identified by the stored unionid. One handler requests an
 * SMS code for a checked number and starts a 60-second countdown on the send button. The other
 * posts the number, the code and the share code to the bind endpoint. Both handlers RSA-encrypt
 * the phone number through Http before sending it. On a "200" reply the bind handler sets the
 * static IsBind flag, logs in again with the unionid, pops this page and, if a token is then
 * present, replaces the main page.
 */
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BindingAccount : ContentPage
    {
        readonly IToast _toast;
        /// <summary>
        /// Static, so the value outlives this page instance. It is set true on a "200" reply and
        /// false on any other code, and an exception leaves it as it was.
        /// </summary>
        public static bool IsBind = false;//绑定手机号是否成功
        /// <summary>
        /// Set only after validation passes and cleared in finally, so neither a rejected input nor
        /// a failed request blocks later taps.
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Matches exactly 11 digits starting with 1: "13800138000" matches, while "1380013800" (10
        /// digits) and "23800138000" do not.
        /// </summary>
        private static readonly Regex TelRegex = new Regex(@"^1[0123456789]\d{9}$");
        public BindingAccount()
        {
            InitializeComponent();
            _toast = DependencyService.Get<IToast>();
            DependencyService.Get<IToast>().Show("绑定手机号后正常使用", true);
        }

        async void Bind_Clicked(object sender, EventArgs e)
        {
            // Ignores taps while an earlier bind is still awaiting its response.
            if (isRunning)
            { return; }

            if (string.IsNullOrWhiteSpace(phonenum.Text))
            {
                _toast.Show("PhoneNumberError".Translate(), true);
                return;
            }

            if (string.IsNullOrWhiteSpace(phoneCode.Text))
            {
                _toast.Show("验证码不能为空", true);
                return;
            }

            //手机正则验证
            if (!TelRegex.IsMatch(phonenum.Text))
            {
                _toast.Show("手机号格式错误！", true);
                return;
            }

            isRunning = true;

            var popup = ActivityIndicatorPopup.Show(false);

            try
            {
                using (var client = Http.Create())
                {

                    // Only the phone number is encrypted; the auth code and share code go as
                    // typed, and internalTestCode is always empty.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {

                            {"unionid",PreferenceManager.Unionid},
                            {"authCode",phoneCode.Text },
                            {"internalTestCode","" },
                            {"phone",Http.RSAEncrypt(phonenum.Text) },
                            {"shareCode",sharecode.Text }
                        });

                    var responseMessage = await client.PostAsync(Api.UserInfo.BindTel(), content);

                    var responseString = await responseMessage.Content.ReadAsStringAsync();
                    var userJson = JObject.Parse(responseString);

                    if (userJson["code"].Value<string>() == "200")
                    {
                        IsBind = true;
                        // Awaited before the pop, so the token check below runs only after this
                        // login has finished.
                        await Http.LoginWX(PreferenceManager.Unionid);
                        await Navigation.PopAsync();

                        // With no token, the page is only popped and the current main page stays.
                        if (!string.IsNullOrWhiteSpace(User.Instance.Token))
                        {
                            //绑定成功，修改主页面
                            App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
                        }


                    }
                    else
                    {
                        IsBind = false;

                        _toast.Show(userJson["msg"].Value<string>(), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Network errors and JSON parse errors both end here, with a log entry and a
                // toast; the finally block still dismisses the popup.
                App.Logger.Error(ex, "绑定手机号异常");

                _toast.Show("绑定手机号异常", true);
            }
            finally
            {
                popup.Dismiss();
                isRunning = false;
            }
        }

        private async void codebtn_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(phonenum.Text))
            {
                _toast.Show("PhoneNumberError".Translate(), true);
                return;
            }
            //手机正则验证
           
            if (!TelRegex.IsMatch(phonenum.Text))
            {
                _toast.Show("手机号格式错误！", true);
                return;
            }
            // Countdown trace: the button shows 60 and each one-second tick lowers it. At 0 the
            // button gets its send text back and is enabled again, and returning false stops the
            // timer.
            var time = 60;
            codebtn.Text = time.ToString();
            codebtn.IsEnabled = false;
            this.Dispatcher.BeginInvokeOnMainThread(() =>
            {
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    time--;
                    codebtn.Text = time.ToString();
                    if (time <= 0)
                    {
                        codebtn.Text = "发送验证码";
                        codebtn.IsEnabled = true;
                        return false;

                    }
                    return true;
                });
            });

            // The countdown has already started by this point, so the button stays disabled for
            // the full minute even if this request fails.
            HttpClient client = Http.Create();

            FormUrlEncodedContent contents = new FormUrlEncodedContent(new Dictionary<string, string>
                    {

                            {"phone",Http.RSAEncrypt(phonenum.Text) },
                            {"type","6" },
                        });

            try
            {
                var responseMessage = await client.PostAsync(Api.UserInfo.GetPhoneCode(), contents);

                var responseString = await responseMessage.Content.ReadAsStringAsync();
                var userJson = JObject.Parse(responseString);

                // Only codes "200" and "304" show a toast; other codes and any exception give the
                // user no feedback.
                if (userJson["code"].Value<string>() == "200")
                {

                    _toast.Show("发送成功", true);

                }
                else if (userJson["code"].Value<string>() == "304")
                {

                    _toast.Show("验证码发送频繁，请1分钟后再试", true);

                }
            }
            catch (Exception) { }


        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {

        }

        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {

        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        private void getcode_Clicked(object sender, EventArgs e)
        {

            // Pushes onto the navigation of the application's main page rather than this page's
            // own navigation.
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("易模App预约测试申请", "https://www.wjx.top/vj/PpFq53F.aspx"));
        }
    }
}
