/*
 * Collects a report about the item identified by dt_id and checks the text and email. It posts
 * them as a form to the report endpoint and closes the page when the server answers with code 200.
 * CanClick is cleared while SubmitExecute runs so a bound button cannot resubmit. Txt's setter
 * also signals TxtLength so a character counter updates while the user types.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DradaTix.DependencyServices;
using static DradaTix.Utils.Api;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class ReportViewModel : BaseViewModel
    {
        ICommand _Submit;
        string dt_id_;
        string Name_;
        public ICommand Submit { get => _Submit; set { if (_Submit == value) return; _Submit = value; OnPropertyChanged("Submit"); } }
        public string ReportText { get => ReportText_; set { if (string.Equals(ReportText_, value)) return; ReportText_ = value; OnPropertyChanged("ReportText"); } }
        public string dt_id { get => dt_id_; set { if (string.Equals(dt_id_, value)) return; dt_id_ = value; OnPropertyChanged("dt_id"); } }
        public string Name { get => Name_; set { if (string.Equals(Name_, value)) return; Name_ = value; OnPropertyChanged("Name"); } }
        /// <summary>
        /// Default report category, sent as report_content_type unless a binding changes it.
        /// </summary>
        string ReportText_ = "垃圾广告";
        public ReportViewModel()
        {
            Submit = new Command(SubmitExecute);
            Title = "举报";
        }

        async void SubmitExecute(object obj)
        {
            // Cleared first, then set back to true before the method leaves through any of the
            // branches below.
            CanClick = false;
            if (string.IsNullOrEmpty(Txt))
            {
                DependencyService.Get<IToast>().Show("意见不能为空", true);//提示
                CanClick = true;
                return;
            }
            if (!string.IsNullOrEmpty(Mailbox))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(Mailbox, "^\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$"))
                {
                    string url = Report.Send();
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                    {
                        { "dynamic_id", dt_id_},
                        { "report_content_type",ReportText},
                        { "report_content",Txt},
                        { "report_email",Mailbox},
                        { "report_type","0"},
                    };
                    // Encodes the five pairs as an application/x-www-form-urlencoded body.
                    FormUrlEncodedContent fus = new FormUrlEncodedContent(dic);
                    try
                    {
                        string result = await Utils.Http.PostAsync(url, fus);
                        JObject jObject = JObject.Parse(result);
                        // A reply with no code makes Equals throw on null, and a reply that is not
                        // JSON makes Parse throw; the catch reports both as a failure. Any code
                        // other than 200 shows nothing and keeps the page open.
                        if (jObject.Value<string>("code").Equals("200"))
                        {
                            DependencyService.Get<IToast>().Show("举报成功",true);
                            App.Current.MainPage.Navigation.PopAsync();
                        }
                    }
                    catch (Exception)
                    {
                        DependencyService.Get<IToast>().Show("提交失败，请稍后重试", true);
                    }
                    
                }
                else
                {
                    DependencyService.Get<IToast>().Show("邮箱格式错误", true);
                    // Clears the rejected address so the user retypes it; the report text is kept.
                    Mailbox = "";
                }
                
            }
            else
            {
                DependencyService.Get<IToast>().Show("邮箱不能为空", true);
            }
            CanClick = true;
        }

        bool CanClick_ = true;
        public bool CanClick { get=> CanClick_; set { if (CanClick_==value) return; CanClick_ = value;OnPropertyChanged("CanClick"); } }

        int _TxtLength;
        /// <summary>
        /// The getter recomputes the length from Txt on every read, so the stored field only
        /// matters for the setter's notification; null or empty text reads as 0.
        /// </summary>
        public int TxtLength { get {
                
                if (string.IsNullOrEmpty(Txt))
                {
                    _TxtLength = 0;
                }
                else
                {
                    _TxtLength = Txt.Length;
                }
                
                return _TxtLength;
            }
            set
            {
                if (_TxtLength == value)
                    return;
                _TxtLength = value;
                OnPropertyChanged("TxtLength");
            }
        }
        string Txt_;

        /// <summary>
        /// Raises TxtLength before Txt so length bindings refresh on every edit, since nothing else
        /// sets TxtLength.
        /// </summary>
        public string Txt { get=> Txt_; set { if (string.Equals(Txt_, value)) return; Txt_ = value; OnPropertyChanged("TxtLength"); OnPropertyChanged("Txt"); } }
        string Mailbox_;
        public string Mailbox { get=> Mailbox_; set { if (string.Equals(Mailbox_,value)) return; Mailbox_ = value; OnPropertyChanged("Mailbox"); } }

    }
}
