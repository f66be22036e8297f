/*
 * Backs a withdrawal form whose commands must be used in order: GetAliAuthCodeCommand fills
 * AliAuthCode, SendVerificationCodeCommand texts an SMS code, and GoWithdrawCommand posts the auth
 * code, RealName, WithdrawMoney and the code as a form. WithdrawMoney is derived from the user's
 * points once, at construction. Each bindable property raises a change notification only when its
 * value really changes. The shared User.Instance supplies the points, and it is refreshed after a
 * successful withdrawal.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.BLE.Abstractions;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    /// <summary>
    /// Withdraws reward points to an Alipay account after authorising Alipay and confirming an SMS
    /// code.
    /// </summary>
    public class WithdrawViewModel : BaseViewModel
    {
        private string _realName;
        /// <summary>
        /// Strings are compared ordinally, so a change in case alone still counts as a change and
        /// notifies.
        /// </summary>
        public string RealName
        {
            get => _realName;
            set 
            { 
                if (string.Equals(_realName, value, StringComparison.Ordinal)) return;
                _realName = value;
                OnPropertyChanged(nameof(RealName));
            }
        }

        private float _withdrawMoney;
        /// <summary>
        /// Exact float comparison: only a bit-identical value skips the notification.
        /// </summary>
        public float WithdrawMoney
        {
            get => _withdrawMoney;
            set
            {
                if (_withdrawMoney == value) return;
                _withdrawMoney = value;
                OnPropertyChanged(nameof(WithdrawMoney));
            }
        }

        private string _verificationCode;
        public string VerificationCode
        {
            get => _verificationCode;
            set
            {
                if (string.Equals(_verificationCode, value, StringComparison.Ordinal)) return;
                _verificationCode = value;
                OnPropertyChanged(nameof(VerificationCode));
            }
        }

        private string _aliAuthCode;
        public string AliAuthCode
        {
            get => _aliAuthCode;
            set
            {
                if (string.Equals(_aliAuthCode, value, StringComparison.Ordinal)) return;
                _aliAuthCode = value;
                OnPropertyChanged(nameof(AliAuthCode));
            }
        }

        /// <summary>
        /// Source value for WithdrawMoney, copied from User.Instance rather than read live.
        /// </summary>
        private float _integral;
        public float Integral
        {
            get => _integral;
            set
            {
                if (_integral == value) return;
                _integral = value;
                OnPropertyChanged(nameof(Integral));
            }
        }

        private ICommand _sendVerificationCodeCommand;
        public ICommand SendVerificationCodeCommand
        {
            get => _sendVerificationCodeCommand;
            set
            {
                if (Equals(_sendVerificationCodeCommand, value)) return;
                _sendVerificationCodeCommand = value;
                OnPropertyChanged(nameof(SendVerificationCodeCommand));
            }
        }

        private ICommand _getAliAuthCodeCommand;
        public  ICommand GetAliAuthCodeCommand
        {
            get => _getAliAuthCodeCommand;
            set
            {
                if (Equals(_getAliAuthCodeCommand, value)) return;
                _getAliAuthCodeCommand = value;
                OnPropertyChanged(nameof(GetAliAuthCodeCommand));
            }
        }

        private ICommand _goWithdrawCommand;
        public ICommand GoWithdrawCommand
        {
            get => _goWithdrawCommand;
            set
            {
                if (Equals(_goWithdrawCommand, value)) return;
                _goWithdrawCommand = value;
                OnPropertyChanged(nameof(GoWithdrawCommand));
            }
        }

        /// <summary>
        /// Handed to TimeTool.CountDown after a confirmed SMS send, and swapped only through this
        /// setter so bindings see a new instance.
        /// </summary>
        private Time _time;
        public Time Time
        {
            get => _time;
            set
            {
                if (Equals(_time, value)) return;
                _time = value;
                OnPropertyChanged(nameof(Time));
            }
        }

        public WithdrawViewModel()
        {
            SendVerificationCodeCommand = new Command(SendVerificationCode);
            GetAliAuthCodeCommand =new Command(GetAliAuthCode);
            GoWithdrawCommand = new Command(GoWithdraw);
            // Time is created before any command can run, so SendVerificationCode never passes a
            // null Time to the countdown.
            Time = new Time();

            // Points are read once here; after a successful withdrawal they are refreshed from the
            // updated user info.
            Integral = User.Instance.Integral;
            // Must follow the Integral assignment, since WithdrawMoney is computed from it. With
            // 1234 points, 1200 is offered.
            GetWithdrawMoney();
        }

        private async void GetAliAuthCode(object obj)
        {
            // The result is stored even when empty, so a failed authorisation leaves AliAuthCode
            // empty and GoWithdraw refuses to submit.
            AliAuthCode = await DependencyService.Get<IAliPay>().AliAuth();
            if (string.IsNullOrEmpty(AliAuthCode))
            {
                DependencyService.Get<IToast>().Show("支付宝授权失败", true);
                return;
            }
        }

        private void GetWithdrawMoney()
        {
            // Rounds points down to a whole hundred, e.g. 1,234 becomes 1,200 and 99 becomes 0.
            WithdrawMoney = MathF.Truncate(Integral / 100) * 100;
        }

        private async void SendVerificationCode(object obj)
        {
            var content = new MultipartFormDataContent();
            // The value 18 is sent as the code type expected by the phone-code endpoint.
            content.Add(new StringContent("18"), "type");
            // An empty reply and a reply whose code is not "200" both fall through to the same
            // failure toast below.
            var result = await Http.PostAsync(Api.AccountSecurity.SendPhoneCode(), content);
            if (!string.IsNullOrEmpty(result))
            {
                var data = JObject.Parse(result);
                // Success is judged by the string code 200 in the body; a body without a code
                // field throws here.
                if (data.Value<string>("code").Equals("200"))
                {
                    DependencyService.Get<IToast>().Show("验证码已发送，请注意查收", true);
                    // Countdown starts only after a confirmed send, so the user can retry at once
                    // on failure.
                    TimeTool.CountDown(Time);
                    return;
                }
            }

            DependencyService.Get<IToast>().Show("验证码发送失败，请检查网络后重试", true);
        }

        /// <summary>
        /// Nothing is sent unless auth code, real name and SMS code are all non-empty.
        /// WithdrawMoney is not checked, so 0 can be submitted.
        /// </summary>
        private async void GoWithdraw(object obj)
        {
            //数据拦截
            if (string.IsNullOrEmpty(AliAuthCode) || string.IsNullOrEmpty(RealName) || string.IsNullOrEmpty(VerificationCode))
            {
                DependencyService.Get<IToast>().Show("请确认参数合理", true);
                return;
            }
            

            var popup = new ActivityIndicatorPopup();
            // The loading popup is pushed before the request, and each of the three outcome
            // branches pops it exactly once.
            await PopupNavigation.Instance.PushAsync(popup);

            var content = new MultipartFormDataContent();
            
            // The Alipay auth code, not a typed account number, is what fills the alipay_id field.
            content.Add(new StringContent(Http.RSAEncrypt(AliAuthCode)), "alipay_id");        //alipay_id 支付宝账号
            content.Add(new StringContent(Http.RSAEncrypt(RealName)), "alipay_name");          //alipay_name    支付宝姓名
            // The amount sent is the computed WithdrawMoney.
            content.Add(new StringContent(Http.RSAEncrypt(WithdrawMoney.ToString(CultureInfo.InvariantCulture))), "money");                   // money 提现金额
            // Only the SMS code goes unencrypted; the other fields pass through RSA encryption.
            content.Add(new StringContent(VerificationCode), "phoneCode");              // phoneCode 验证码

            // The reply is parsed the same way as the SMS endpoint's: a JSON body whose string
            // code "200" means success.
            var response = await Http.PostAsync(Api.AliPay.AlipayIntegralWithdrawal,content);
            if (!string.IsNullOrEmpty(response))
            {
                var data = JObject.Parse(response);
                if (data.Value<string>("code").Equals("200"))
                {
                    DependencyService.Get<IToast>().Show("提现成功，请查看支付宝", true);

                    // User info must be refreshed before Integral is re-read, or the old point
                    // balance would still show.
                    await Http.UpdateUserInfo();
                    Integral = User.Instance.Integral;

                    await PopupNavigation.Instance.PopAsync();
                }
                else
                {
                    // On a non-200 reply the server's own message is shown to the user.
                    DependencyService.Get<IToast>().Show(data.Value<string>("msg"), true);
                    await PopupNavigation.Instance.PopAsync();
                }
            }
            else
            {
                // An empty response is taken as a network failure, separate from a server
                // rejection, which shows the server's msg instead.
                DependencyService.Get<IToast>().Show("提现失败，请检查网络后重试", true);
                await PopupNavigation.Instance.PopAsync();
            }

        }

    }
}
