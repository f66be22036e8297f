/*
 * Drives a password-reset page in which the user first requests a verification code for a phone
 * number and then submits that code together with a new password entered twice. Each value sent is
 * passed through Http.RSAEncrypt and posted as form content, using a client from Http.Create, to
 * an address given by UserInfo. The "msg" field of the JSON reply is shown to the user, and on a
 * reset whose code is "200" the page is popped off the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RetrievePwdPage : ContentPage
    {
        public RetrievePwdPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty or null phone number stops here before the button is locked. Otherwise the
        /// button is disabled and the countdown starts before the request is sent, so it stays
        /// locked for the full countdown even if the request fails. Any exception, including a
        /// reply without "msg", is shown as a toast.
        /// </summary>
        private async void codebtn_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (phone.Text == "" || phone.Text == null)
                {
                    DependencyService.Get<IToast>().Show("InputPhoneNumber".Translate(), true);

                    return;
                }

                // The local time is captured by the timer closure. The label shows 60, and each
                // tick pre-decrements it to 59 down to 1. At 0 the label is restored and the
                // button is enabled again.
                var time = 60;
                codebtn.Text = time.ToString();
                codebtn.IsEnabled = false;

                Dispatcher.BeginInvokeOnMainThread(() =>
                {
                    // The timer repeats while the callback returns true and stops once it returns
                    // false.
                    Device.StartTimer(TimeSpan.FromSeconds(1),
                        () =>
                        {
                            codebtn.Text = (--time).ToString();
                            if (time <= 0)
                            {
                                codebtn.Text = "SendVerificationCode".Translate();
                                codebtn.IsEnabled = true;
                                return false;
                            }

                            return true;
                        });
                });

                var name = Http.RSAEncrypt(phone.Text);

                var httpClient = Http.Create();

                var formContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    {"phone", name},
                    {"type", "2"},
                });

                var gcontent = await httpClient.PostAsync(UserInfo.GetPhoneCode(), formContent);

                var result = await gcontent.Content.ReadAsStringAsync();

                var json = JObject.Parse(result);

                var str = json["msg"].Value<string>();

                // The alert is awaited, so the toast with the same message appears only after the
                // alert is dismissed.
                await Application.Current.MainPage.DisplayAlert("提示", str, "ok");

                DependencyService.Get<IToast>().Show(json["msg"].Value<string>(), true);
            }
            catch (Exception err)
            {
                DependencyService.Get<IToast>().Show(err.ToString(), true);
            }
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            // Only equality of the two entries is checked, so two empty entries pass.
            if (pwd.Text != pwdsure.Text)
            {
                DependencyService.Get<IToast>().Show("两次输入的密码不一致", true);
                return;
            }

            // The encryption runs before the try block, so exceptions thrown here are not turned
            // into a toast by the catch below.
            var phones = Http.RSAEncrypt(phone.Text);
            var pwds = Http.RSAEncrypt(pwd.Text);
            var code = Http.RSAEncrypt(phoneCode.Text);

            var httpClient = Http.Create();

            var formContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                {"phoneCode", code},
                {"loginName", phones},
                {"loginPass", pwds},
            });

            try
            {
                var gcontent = await httpClient.PostAsync(UserInfo.ResetPwd(), formContent);

                var result = await gcontent.Content.ReadAsStringAsync();

                var json = JObject.Parse(result);

                // Both branches show "msg". Only the failure branch returns, so navigation is
                // reached only when the code is "200".
                if (json["code"].Value<string>() == "200")
                {
                    DependencyService.Get<IToast>().Show(json["msg"].Value<string>(), true);
                }
                else
                {
                    DependencyService.Get<IToast>().Show(json["msg"].Value<string>(), true);
                    return;
                }
            }
            catch (Exception err)
            {
                DependencyService.Get<IToast>().Show(err.ToString(), true);
                return;
            }

            // This pop runs only after success, so the page pops once.
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Each tap flips masking of the new-password entry between hidden and visible.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (pwd.IsPassword)
            {
                pwd.IsPassword = false;
            }
            else
            {
                pwd.IsPassword = true;
            }
        }

        /// <summary>
        /// Same toggle for the confirmation entry, independent of the first.
        /// </summary>
        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            if (pwdsure.IsPassword)
            {
                pwdsure.IsPassword = false;
            }
            else
            {
                pwdsure.IsPassword = true;
            }
        }
    }
}
