/*
 * A view model for changing the password with an SMS verification code. Its bindable properties
 * hold the code, the new password typed twice, two visibility flags with their colours, and a
 * shared Time object. Commands built in the constructor run the handlers: one requests a code and
 * starts a countdown on Time, one validates the inputs and posts the change, and two toggle the
 * flags. The update handler checks in a fixed order (empty fields, mismatch, format) before
 * showing a loading popup and sending RSA-encrypted fields.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Input;
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class UpdatePwdViewModel : BaseViewModel
    {
        private string verificationCode;
        private string newPwd;
        private string newPwd1;
        /// <summary>
        /// Both flags start true, so the starting colour "#464646" is the same one ShowPwd and
        /// ShowPwd1 assign while a flag is true.
        /// </summary>
        private bool showNewPwd = true;
        private bool showNewPwd1 = true;
        private string newPwdColor = "#464646";
        private string newPwd1Color = "#464646";
        /// <summary>
        /// A single Time instance lives for the view model's whole life and is handed to
        /// TimeTool.CountDown each time a code is sent.
        /// </summary>
        private Time time;
        private ICommand sendVerificationCodeCommand;
        private ICommand updatePwdCommand;
        private ICommand showPwdCommand;
        private ICommand showPwd1Command;

        public string VerificationCode
        {
            set
            {
                // The equality guard raises PropertyChanged only on a real change, so bindings are
                // not refreshed for repeated identical values.
                if (verificationCode == value)
                    return;
                verificationCode = value;
                OnPropertyChanged(nameof(VerificationCode));
            }
            get => verificationCode;
        }

        public string NewPwd
        {
            set
            {
                if (newPwd == value)
                    return;
                newPwd = value;
                OnPropertyChanged(nameof(NewPwd));
            }
            get => newPwd;
        }

        public string NewPwd1
        {
            set
            {
                if (newPwd1 == value)
                    return;
                newPwd1 = value;
                OnPropertyChanged(nameof(NewPwd1));
            }
            get => newPwd1;
        }

        public bool ShowNewPwd
        {
            set
            {
                if (showNewPwd == value)
                    return;
                showNewPwd = value;
                OnPropertyChanged(nameof(ShowNewPwd));
            }
            get => showNewPwd;
        }

        public bool ShowNewPwd1
        {
            set
            {
                if (showNewPwd1 == value)
                    return;
                showNewPwd1 = value;
                OnPropertyChanged(nameof(ShowNewPwd1));
            }
            get => showNewPwd1;
        }

        public string NewPwdColor
        {
            set
            {
                if (newPwdColor == value)
                    return;
                newPwdColor = value;
                OnPropertyChanged(nameof(NewPwdColor));
            }
            get => newPwdColor;
        }

        public string NewPwd1Color
        {
            set
            {
                if (newPwd1Color == value)
                    return;
                newPwd1Color = value;
                OnPropertyChanged(nameof(NewPwd1Color));
            }
            get => newPwd1Color;
        }

        public Time Time
        {
            set
            {
                // The static Equals tolerates a null current or new value, unlike calling
                // time.Equals directly.
                if (Equals(time, value))
                    return;
                time = value;
                OnPropertyChanged(nameof(Time));
            }
            get => time;
        }

        /// <summary>
        ///     发送验证码
        /// </summary>
        public ICommand SendVerificationCodeCommand
        {
            set
            {
                if (sendVerificationCodeCommand == value)
                    return;
                sendVerificationCodeCommand = value;
                OnPropertyChanged(nameof(SendVerificationCodeCommand));
            }
            get => sendVerificationCodeCommand;
        }

        /// <summary>
        ///     修改密码
        /// </summary>
        public ICommand UpdatePwdCommand
        {
            set
            {
                if (updatePwdCommand == value)
                    return;
                updatePwdCommand = value;
                OnPropertyChanged(nameof(UpdatePwdCommand));
            }
            get => updatePwdCommand;
        }

        public ICommand ShowPwdCommand
        {
            set
            {
                if (showPwdCommand == value)
                    return;
                showPwdCommand = value;
                OnPropertyChanged(nameof(ShowPwdCommand));
            }
            get => showPwdCommand;
        }

        public ICommand ShowPwd1Command
        {
            set
            {
                if (showPwd1Command == value)
                    return;
                showPwd1Command = value;
                OnPropertyChanged(nameof(ShowPwd1Command));
            }
            get => showPwd1Command;
        }

        /// <summary>
        ///     构造方法
        /// </summary>
        public UpdatePwdViewModel()
        {
            // Time must be assigned here, because SendVerificationCode passes it straight to the
            // countdown without a null check.
            Time = new Time();
            SendVerificationCodeCommand = new Command(SendVerificationCode);
            UpdatePwdCommand = new Command(UpdatePwd);
            ShowPwdCommand = new Command(ShowPwd);
            ShowPwd1Command = new Command(ShowPwd1);
        }

        private void ShowPwd(object obj)
        {
            // The colour follows the flag. The first toggle turns true into false and sets
            // "#52C3FB", and a second toggle restores "#464646".
            ShowNewPwd = !ShowNewPwd;
            NewPwdColor = ShowNewPwd ? "#464646" : "#52C3FB";
        }

        private void ShowPwd1(object obj)
        {
            ShowNewPwd1 = !ShowNewPwd1;
            NewPwd1Color = ShowNewPwd1 ? "#464646" : "#52C3FB";
        }

        /// <summary>
        ///     修改密码
        /// </summary>
        private async void UpdatePwd(object obj)
        {
            // Each row pairs an input with its label for the empty-field message. The loop below
            // reads exactly these three rows.
            var empty = new string[,]
            {
                {
                    VerificationCode, "验证码"
                },
                {
                    NewPwd, "新密码"
                },
                {
                    NewPwd1, "确认新密码"
                }
            };

            var sb = new System.Text.StringBuilder();

            // Labels of empty or null fields are appended, each with a trailing comma. If the code
            // and the confirmation are missing, the builder holds "验证码,确认新密码," before the suffix
            // is added.
            for (var i = 0; i < 3; i++)
                if (string.IsNullOrEmpty(empty[i, 0]))
                    sb.Append(empty[i, 1] + ",");

            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                DependencyService.Get<IToast>().Show(sb + "不能为空。", true);
                return;
            }

            // This comparison runs only after the empty check, which guarantees NewPwd is not null
            // here.
            if (!NewPwd.Equals(NewPwd1))
            {
                DependencyService.Get<IToast>().Show("TwoPasswordsNotMatch".Translate(), true);
                return;
            }

            // The lookaheads reject a password made only of digits, only lowercase letters, only
            // uppercase letters, or only characters from the negated class, and the final part
            // requires 8 to 32 characters. "12345678" fails, while "abc12345" passes.
            Regex regex = new Regex("^(?![0-9]+$)(?![a-z]+$)(?![A-Z]+$)(?!([^(0-9a-zA-Z)])+$)^.{8,32}$");
            if (!regex.IsMatch(NewPwd))
            {
                // The length is checked again only to choose the message. "abc" gets the length
                // message, and "abcdefgh" (right length, lowercase only) gets the format error.
                if (NewPwd.Length < 8 || NewPwd.Length > 32)
                    DependencyService.Get<IToast>().Show("密码长度不正确", true);
                else
                    DependencyService.Get<IToast>().Show("PasswordFormatError".Translate(), true);
                return;
            }

            // The loading popup is pushed only after every local check passes, so early returns
            // never leave it open.
            var popup = new Views.Popups.ActivityIndicatorPopup();
            await PopupNavigation.Instance.PushAsync(popup);

            var httpClient = Http.Create();
            // The verification code and the new password are sent RSA-encrypted as form fields.
            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("phoneCode", Http.RSAEncrypt(VerificationCode)),
                new KeyValuePair<string, string>("loginPass", Http.RSAEncrypt(NewPwd))
            });
            try
            {
                var result = await httpClient.PostAsync(AccountSecurity.UpdatePwd(), content);
                var responseString = await result.Content.ReadAsStringAsync();
                var jsonObject = JObject.Parse(responseString);
                // The server's "code" field is compared as a string. "200" means success and "114"
                // selects the wrong-SMS-code message. Every other value falls through to the
                // generic failure message.
                if (jsonObject["code"].Value<string>() == "200")
                {
                    DependencyService.Get<IToast>().Show("密码修改成功", true);
                    // Clearing the three inputs after success means a second tap fails the
                    // empty-field check instead of resending.
                    NewPwd = string.Empty;
                    NewPwd1 = string.Empty;
                    VerificationCode = string.Empty;
                }
                else if (jsonObject["code"].Value<string>() == "114")
                {
                    DependencyService.Get<IToast>().Show("短信验证码错误", true);
                }
                else
                {
                    DependencyService.Get<IToast>().Show("密码修改失败", true);
                }

                // Both the normal path and the catch block pop the popup. Any exception from the
                // request or the JSON parsing is swallowed, with no message shown.
                await PopupNavigation.Instance.PopAsync();
            }
            catch (Exception)
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        /// <summary>
        ///     发验证码
        /// </summary>
        /// <param name="obj"></param>
        private async void SendVerificationCode(object obj)
        {
            var multiForm = new MultipartFormDataContent();
            // The request carries one multipart field, "type", with the literal "19".
            multiForm.Add(new StringContent("19"), "type");
            var content = await Http.PostAsync(AccountSecurity.SendPhoneCode(), multiForm);
            // The short-circuit keeps an empty or null response from being parsed, and that case
            // shows the failure toast.
            if (!string.IsNullOrEmpty(content) &&
                JObject.Parse(content).Value<string>("code").Equals("200"))
            {
                DependencyService.Get<IToast>().Show("验证码已发送，请注意查收", true);
                // The countdown starts only after the server confirms with code "200". It drives
                // the Time object the view binds to.
                TimeTool.CountDown(Time);
            }
            else
            {
                DependencyService.Get<IToast>().Show("验证码发送失败，请检查网络后重试", true);
            }
        }
    }
}
