/*
 * Backs the registration screen. It checks the phone number, SMS code and password fields,
 * RSA-encrypts the credentials, posts them to the register endpoint and, on success, logs in and
 * replaces the app's main page. A separate handler asks for the SMS code and runs a 60-second
 * countdown on its button. The static token field is filled by a successful registration and read
 * by the static coupon helpers. The other handlers toggle password masking, push further pages and
 * show two help popups that are built once and then reused.
 */
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Exception = System.Exception;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPage
    {
        /// <summary>
        /// Resolved once in the constructor, but only the network-error path uses it; the other
        /// messages call DependencyService.Get again.
        /// </summary>
        private readonly IToast _toast;
        /// <summary>
        /// Accepts exactly 11 digits with a leading 1. For example, 13912345678 matches, while
        /// 2391234567 or a 12-digit number fails.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex TelRegex = new System.Text.RegularExpressions.Regex("^1[0123456789]\\d{9}$");
        /// <summary>
        /// Accepts 8 to 32 characters, as long as the text is not made only of digits, only of
        /// lowercase letters, only of uppercase letters, or only of symbols. So "abcdefgh" fails
        /// and "abcd1234" passes.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex PassworgRegex = new System.Text.RegularExpressions.Regex("^(?![0-9]+$)(?![a-z]+$)(?![A-Z]+$)(?!([^(0-9a-zA-Z)])+$)^.{8,32}$");
        /// <summary>
        /// Static, so a token from one registration stays visible to HaveCode after the page is
        /// gone.
        /// </summary>
        private static string token="";
        /// <summary>
        /// Both popups are created lazily on first tap and then pushed again as the same instance.
        /// </summary>
        private HtmlSolutionPopup _failurePopup;
        private HtmlSolutionPopup _overseasPopup;
        /// <summary>
        /// Backing value for textColor. It holds a hex colour string.
        /// </summary>
        string yl = "#52C3FB";
        public RegisterPage()
        {
            InitializeComponent();
            _toast = DependencyService.Get<IToast>();
        }

        public string textColor
        {
            get { return yl; }
            // Raises OnPropertyChanged only when the value really changes, so bindings are not
            // refreshed for an identical string.
            set
            {
                if(string.Equals(yl,value))
                {
                    return;
                }
                yl = value;
                OnPropertyChanged(nameof(textColor));

                
            }
        }

        /// <summary>
        /// Validation runs in a fixed order, and the first failure shows a toast and stops:
        /// agreement box, empty phone, empty code, empty password, phone format, password match,
        /// then password format.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            if (!IsAgree.IsChecked)
            {
                DependencyService.Get<IToast>().Show("请同意用户协议和隐私政策！");
                return;
            }
            if (string.IsNullOrWhiteSpace(phone.Text))
            {
                DependencyService.Get<IToast>().Show("PhoneNumberError".Translate());
                return;
            }
            if (string.IsNullOrWhiteSpace(phoneCode.Text))
            {
                DependencyService.Get<IToast>().Show("验证码不能为空");
                return;
            }
            if (string.IsNullOrWhiteSpace(pwd.Text))
            {
                DependencyService.Get<IToast>().Show("密码不能为空");
                return;
            }
            var match = TelRegex.Match(phone.Text);
            if (!match.Success)
            {
                DependencyService.Get<IToast>().Show("PhoneNumberError".Translate());
                return;
            }
            // Checked before the format rule, so a mismatch is reported even when the password
            // itself is too weak.
            if (pwd.Text!= surepwd.Text)
            {
               
                DependencyService.Get<IToast>().Show("TwoPasswordsNotMatch".Translate());
                return;
            }
            var passowr = PassworgRegex.Match(pwd.Text);
            if(!passowr.Success)
            {

                DependencyService.Get<IToast>().Show("PasswordFormatError".Translate());
                return;

            }

            // Phone and password are sent encrypted. The phone also goes out in plain text as the
            // nickname.
            var tel=Http.RSAEncrypt(phone.Text);
            var pass=Http.RSAEncrypt(pwd.Text);


            using var client = Http.Create();
            var parameters = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "loginName", tel
                },
                { "loginPass", pass},
                { "phoneCode", phoneCode.Text},
                {"userNickname",phone.Text }
            });
            // The busy popup is dismissed once the request completes or fails.
            var popup = ActivityIndicatorPopup.Show(false);
            // Assigned only inside the try. The catch returns, so body is always set when parsing
            // starts.
            string body;
            try
            {
                // Only the request and the body read are guarded. On a network failure the popup
                // is closed and the exception text is shown as a toast.
                var response = await client.PostAsync(UserInfo.Register(), parameters);
                body = await response.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                popup.Dismiss();
                _toast.Show(ex.Message);
                return;
            }
            popup.Dismiss();
            var json = JObject.Parse(body);

            // The outcome is judged by the "code" field of the JSON, not by the HTTP status. Any
            // other code only shows the server's msg.
            if (json["code"].Value<string>() == "200")
            {
                var obj = (JObject)json["obj"];

                // Stored in the static field before the empty check, so even an empty token
                // overwrites the previous one.
                token = obj["token"].Value<string>();
                DependencyService.Get<IToast>().Show(json["msg"].Value<string>());

                // With a token, the user is logged in right away. Without one, the page is just
                // popped so the user can log in by hand.
                if (!string.IsNullOrWhiteSpace(obj["token"].Value<string>()))
                {
                    User.Instance.Token = obj["token"].Value<string>();

                    // Leaves the register page before the login call. A second PopAsync follows
                    // once the login has set a token.
                    await Application.Current.MainPage.Navigation.PopAsync();

                    // LoginAsync is handed the plain phone and password. Its returned message is
                    // shown whatever the result.
                    var msg=await Http.LoginAsync(phone.Text, pwd.Text);

                    DependencyService.Get<IToast>().Show(msg);
                    // The login's success is read from User.Instance.Token rather than from the
                    // returned message.
                    if (!string.IsNullOrWhiteSpace(User.Instance.Token))
                    {
                        // Registration is over, as after a login on the login page: a 401 logs out again.
                        User.Instance.IsRegistering = false;
                        PreferenceManager.LoginPass = pwd.Text;
                        await Application.Current.MainPage.Navigation.PopAsync();
                         
                        // Replaces the whole navigation stack with a new NavigationPage rooted at
                        // MainPage.
                        App.Current.ChangeMainPage(new NavigationPage(new MainPage()));

                    }

                }
                else
                {
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                DependencyService.Get<IToast>().Show(json["msg"].Value<string>());
            }
        }

        /// <summary>
        /// Posts an invite code, a coupon id and a count to the coupon endpoint. It uses a plain
        /// HttpClient whose "token" header comes from the static field set at registration.
        /// </summary>
        static async void HaveCode(string sharecode,string id,string num)
        {

            var client = new HttpClient();

            client.DefaultRequestHeaders.TryAddWithoutValidation("token", token);
            var parameters = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "invite", sharecode
                },
                { "coupons_id", id },
                { "sum", num}
               
            });

            var response = await client.PostAsync(Coupons.HaveCode(), parameters);


            var json = JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Posts only coupon id and count. The client comes from Http.Create, so no token header is
        /// added here.
        /// </summary>
        static async void NoCode(string id, string num)
        {

            var client = Http.Create();

           
            var parameters = new FormUrlEncodedContent(new Dictionary<string, string>
            {
               
                { "coupons_id", id },
                { "sum", num}

            });

            var response = await client.PostAsync(Coupons.NoCode(), parameters);


            
        }

        /// <summary>
        /// Sends a request for a verification code to the entered phone. The button is disabled and
        /// the countdown starts before the request, so the button stays locked even if the request
        /// fails.
        /// </summary>
        private async void codebtn_Clicked(object sender, EventArgs e)
        {

            if(string.IsNullOrEmpty(phone.Text))
            {

                DependencyService.Get<IToast>().Show("PhoneNumberNotEmpty".Translate());

                return;
            }


            // Worked example: the button shows 60 at once, then 59 one second later, and so on. On
            // the 60th tick time reaches 0, and the label and the enabled state come back.
            int time = 60;

            codebtn.Text = time + "";
            codebtn.IsEnabled = false;

            Dispatcher.BeginInvokeOnMainThread(delegate
            {
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    // Returning false stops the timer, and returning true keeps it ticking every
                    // second.
                    codebtn.Text = (--time) + "";

                    if (time <= 0)
                    {
                        codebtn.Text = "SendVerificationCode".Translate();
                        codebtn.IsEnabled = true;
                        return false;
                    }

                    return true;

                });

            });

            // Only emptiness is checked here. The 11-digit format rule is applied later, at
            // registration.
            var tel = Http.RSAEncrypt(phone.Text);

            var client = Http.Create();
            var parameters = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "phone", tel
                },
                {"type","1" }
            });
            

            var response = await client.PostAsync(UserInfo.GetPhoneCode(), parameters);
            var json = JObject.Parse(await response.Content.ReadAsStringAsync());

            DependencyService.Get<IToast>().Show(json["msg"].Value<string>());


        }

        /// <summary>
        /// Each tap flips masking of the password field. The next handler does the same for the
        /// confirmation field.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if(pwd.IsPassword==true)
            {
                pwd.IsPassword = false;
                return;
            }
            pwd.IsPassword = true;
        }
        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            if (surepwd.IsPassword == true)
            {
                surepwd.IsPassword = false;
                return;
            }
            surepwd.IsPassword = true;
        }

        /// <summary>
        /// The two agreement taps open the same PrivacyPage, told apart only by the boolean
        /// argument.
        /// </summary>
        private void TapGestureRecognizer_Tapped_2(object sender, EventArgs e)
        {
            Application.Current.MainPage.Navigation.PushAsync( new PrivacyPage(false));
        }
        //隐私政策
        private void TapGestureRecognizer_Tapped_3(object sender, EventArgs e)
        {
            Application.Current.MainPage.Navigation.PushAsync(new PrivacyPage(true));
        }

        /// <summary>
        /// Pushes a page given a title and a web address to open.
        /// </summary>
        private void Button_Clicked_1(object sender, EventArgs e)
        {
            App.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("易模App预约测试申请", "https://www.wjx.top/vj/PpFq53F.aspx"));

        }

        //注册失败问题
        private async void TapGestureRecognizer_Tapped_4(object sender, EventArgs e)
        {
            // Built on first tap with fixed HTML text and kept for later taps.
            if(_failurePopup==null)
            {
                _failurePopup = new HtmlSolutionPopup("注册失败解决办法", "" +
                    "<span style='color:#169BD4'>方法一：<br/></span>添加微信<span style='color:#169BD4'>客服微信13800000000</span>（微信同号）备注“易模注册失败”。<br/><br/><br/>" +
                    "<span style='color:#169BD4'>方法二：<br/></span>微信搜索<span style='color:#169BD4'>公众号“星图3D”</span>，点击下方菜单“联系客服”，添加人工客服备注“易模注册失败”。<br/><br/><br/>" +
                    "<span style='color:#169BD4'>人工客服将会为您解决注册失败问题。</span>");
            }

            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(_failurePopup);
        }

        //港澳台地区海外地区注册方法
        private async void Button_Clicked_2(object sender, EventArgs e)
        {
            // Same lazy pattern as the failure popup, with its own field so the two never share an
            // instance.
            if(_overseasPopup==null)
            {
                _overseasPopup = new HtmlSolutionPopup("港澳台地区及海外用户注册方法", $"1、微信搜索<span style='color:#169BD4'>公众号“星图3D”</span>，进" +
                    "入公众号在下方按钮选择“联系客服”添加人工客服；<br/><br/><br/>2、给人工客服发送的“<span style='color:#169BD4'>易模人工注册</span>”。" +
                    "人工客服将会帮您完成易模App账户注册流程。<br/><br/><br/><span style='color:#169BD4'>请注意：海外" +
                    "用户需确保能够连接中国区域的网络才能够正常使用易模App的在线服务。</span>");
            }

            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(_overseasPopup);
        }
    }
}
