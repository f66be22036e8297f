/*
 * Drives an account-cancellation form in two steps: the user requests an SMS code for a phone
 * number, then submits that code with an optional reason. Sending encrypts the phone, posts it,
 * and starts a 60-second countdown that disables sending and replaces the button label with the
 * remaining seconds. Submitting validates phone and code, optionally posts the reason as feedback,
 * posts the cancellation, and logs the user out on success. The computed flags CanSendCode and
 * CanSubmit gate the two commands, and the PhoneNum, Code and CountDown setters raise change
 * notices for them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Net.Http;
using System.Text.RegularExpressions;
using I18NPortable;
using Newtonsoft.Json.Linq;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class AccountCancellationViewModel : BaseViewModel
    {
        /// <summary>
        /// Toast and log texts; the log format below fills {0} with the phone value.
        /// </summary>
        private const string PHONE_NUM_CAN_NOT_EMPTY = "手机号不能为空！";
        private const string PHONE_NUM_FORMAT_WRONG = "手机号格式不正确！";
        private const string CODE_NUM_CAN_NOT_ENPTY = "验证码不能为空！";
        private const string CODE_NUM_FORMAT_WRONG = "验证码格式不正确！";
        private const string SUBMIT_FAIL = "提交失败，请稍后重试或联系客服！";
        private const string CANCEL_SUCCEEDED = "注销成功！";
        private const string USER_CANCEL_SUBMIT = "用户取消注销表单!";
        private const string USER_CANCEL_FORM_SUBMIT_FAIL = "用户注销表单提交失败";
        private const string PHONE_CODE_SEND_SUCCEEDED = "发送成功";
        private const string PHONE_CODE_SEND_OFTEN = "验证码发送频繁，请1分钟后再试";
        /// <summary>
        /// Type value sent with the send-code request; the log text above repeats it literally.
        /// </summary>
        private const string SEND_CANCEL_USER_TYPE = "16";
        private const string USER_CANCEL_SEND_PHONE_CODE_ERROR = "用户注销发送验证码异常:phone: {0}, type: 16";
        
        /// <summary>
        /// Translation keys, resolved at run time by I18NPortable's Translate extension.
        /// </summary>
        private const string CANCELLATION_ACCOUNT = "TheCancellationAccount";
        private const string SEND_PHONE_CODE = "SendVerificationCode";
        
        /// <summary>
        /// Response field names: the send-code reply carries its error text under "msg", the
        /// cancellation reply under "message".
        /// </summary>
        private const string API_CODE = "code";
        private const string API_JAVA_MSG = "msg";
        private const string API_NET_MSG = "message";

        private const string API_PARAM_PHONE = "phone";
        private const string API_PARAM_TYPE = "type";
        private const string API_PARAM_CAUSE = "Cause";
        private const string API_PARAM_CODE = "Code";

        private readonly IToast _toast;
        bool canClick = true;
        public bool CanClick {
            get => canClick;
            set {
                if ( canClick == value )
                    return;
                canClick = value;
                OnPropertyChanged();
            }
        }
        

        /// <summary>
        /// Txt holds the optional cancellation reason that SubmitExecute passes on as the remark.
        /// </summary>
        string txt;
        public string Txt {
            get => txt;
            set {
                if ( string.Equals( txt, value, StringComparison.Ordinal ) ) return;
                txt = value;
                OnPropertyChanged();
            }
        }

        string _phoneNum;
        public string PhoneNum {
            get => _phoneNum;
            set {
                if ( string.Equals( _phoneNum, value, StringComparison.Ordinal ) ) return;
                _phoneNum = value;
                // CanSendCode and CanSubmit are computed from PhoneNum, so their notices are
                // raised here for the view to re-read them.
                OnPropertyChanged( "CanSendCode" );
                OnPropertyChanged( "CanSubmit" );
                OnPropertyChanged( nameof(PhoneNum) );
            }
        }

        string _code;
        public string Code {
            get => _code;
            set {
                if ( string.Equals( _code, value, StringComparison.Ordinal ) ) return;
                _code = value;
                OnPropertyChanged( "CanSubmit" );
                OnPropertyChanged( nameof(Code) );
            }
        }

        ICommand _submit;
        public ICommand Submit {
            get => _submit;
            set
            {
                if ( Equals( _submit, value ) )
                    return;
                _submit = value;
                OnPropertyChanged();
            }
        }
        ICommand _cancellationGuide;
        public ICommand CancellationGuide {
            get => _cancellationGuide;
            set
            {
                if ( Equals( _cancellationGuide, value ) )
                    return;
                _cancellationGuide = value;
                OnPropertyChanged();
            }
        }
        ICommand _sendCode;
        public ICommand SendCodeCommand {
            get => _sendCode;
            set {
                if ( Equals( _sendCode, value ) ) return;

                _sendCode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// -1 means no countdown is running; 0 to 60 is the number of seconds left before a new
        /// code may be requested.
        /// </summary>
        int _countDown = -1;

        public int CountDown {
            get => _countDown;
            set {
                if ( _countDown == value ) return;
                // SetProperty stores and announces CountDown itself; the two properties derived
                // from it are announced afterwards.
                SetProperty( ref _countDown, value );
                OnPropertyChanged( "CanSendCode" );
                OnPropertyChanged( "SendText" );
            }
        }

        /// <summary>
        /// With CountDown at 42 the button reads "42"; at -1 or below it shows the translated
        /// send-code label.
        /// </summary>
        public string SendText => CountDown >= 0 ? CountDown.ToString() : SEND_PHONE_CODE.Translate();

        /// <summary>
        /// Sending needs an idle countdown and a phone that matches PhoneRx as typed, without
        /// trimming.
        /// </summary>
        public bool CanSendCode => CountDown < 0 && !String.IsNullOrWhiteSpace( PhoneNum ) && PhoneRx.IsMatch( PhoneNum );
        /// <summary>
        /// Submit needs a code of at least four characters after trimming and a phone of at least
        /// 11 characters; the full format checks run later in CheckPhone and CheckCode.
        /// </summary>
        public bool CanSubmit => !String.IsNullOrWhiteSpace( Code ) && Code.Trim().Length >= 4 && !String.IsNullOrWhiteSpace( PhoneNum ) && PhoneNum.Length > 10;

        /// <summary>
        /// Matches exactly eleven digits that start with 1: the leading 1, one more digit, then
        /// nine more.
        /// </summary>
        private static Regex PhoneRx = new Regex( @"^1[0123456789]\d{9}$" );
        
        bool _isBusy;

        public bool IsBusy {
            get => _isBusy;
            set {
                if ( _isBusy == value ) return;

                _isBusy = value;
                OnPropertyChanged();
            }
        }

        public AccountCancellationViewModel()
        {
            _toast = DependencyService.Get<IToast>();
            Title = CANCELLATION_ACCOUNT.Translate();
            // Each command consults its predicate, CanSubmit or CanSendCode, whenever its
            // CanExecute is queried.
            Submit = new Command( SubmitExecute, _ => CanSubmit );
            CancellationGuide = new Command( CancellationGuideExecute );
            SendCodeCommand = new Command( SendCode, _ => CanSendCode );
        }

        private void SendCode( object obj )
        {
            // The countdown starts before the request, so CountDown is already 60 while the
            // request runs. SendCodeAsync is not awaited, but it catches its own errors.
            SetCoundDown();
            SendCodeAsync();
        }

        private async Task SendCodeAsync()
        {
            // The phone is trimmed and encrypted by Http.RSAEncrypt before being sent, and this
            // encrypted form is also what the catch writes to the log.
            var phone = Http.RSAEncrypt( PhoneNum.Trim() );
            var values = new Dictionary<string, string> {
                { API_PARAM_PHONE, phone },
                { API_PARAM_TYPE, SEND_CANCEL_USER_TYPE },
            };
            using FormUrlEncodedContent content = new FormUrlEncodedContent( values );
                
            try
            {
                var resultResponse = await Http.PostAsync( Api.AccountSecurity.SendPhoneCode(), content );
                var jsonObj = JObject.Parse( resultResponse );
                var code = jsonObj.Value<int>( API_CODE );
                // 200 means the code was sent and 304 means it was requested too often; in both
                // cases the countdown keeps running. Any other code shows the server's "msg" text
                // and sets CountDown to -1, so a new code can be requested at once.
                if ( code == 200 )
                {
                    _toast.Show( PHONE_CODE_SEND_SUCCEEDED );
                }
                else if ( code == 304 )
                {
                    _toast.Show( PHONE_CODE_SEND_OFTEN );
                }
                else
                {
                    var msg = jsonObj.Value<string>( API_JAVA_MSG );
                    _toast.Show( msg );
                    CountDown = -1;
                }
            }
            catch ( Exception e )
            {
                // A failed request or an unparsable reply is only logged, and the countdown is
                // left running.
                App.Logger.Error( e, USER_CANCEL_SEND_PHONE_CODE_ERROR, phone );
            }
        }

        /// <summary>
        /// Sets CountDown to 60 and lowers it by one each second on the main thread. The timer
        /// callback keeps firing while CountDown is at least 0, so from 60 it stops about 61
        /// seconds later at -1, which re-enables sending. If the error path has already set -1, the
        /// next tick lowers it to -2 and the timer stops; CanSendCode still holds because it only
        /// needs a value below 0.
        /// </summary>
        void SetCoundDown()
        {
            CountDown = 60;
            Device.StartTimer( TimeSpan.FromSeconds( 1 ), () => {
                Device.BeginInvokeOnMainThread( () => {
                    CountDown--;
                } );
                return CountDown >= 0;
            } );
        }

        void CancellationGuideExecute( object obj )
        {
            // Opens a page showing the cancellation guide, with a fixed title and address.
            Application.Current.MainPage.Navigation.PushAsync( new Views.UnderstandRGB( "注销指南", $"https://app.model-market.example/document/cyvolor-cancellation.html" ) );
        }

        /// <summary>
        /// Shows a toast and returns false for an empty phone, or for one whose trimmed form fails
        /// PhoneRx.
        /// </summary>
        bool CheckPhone()
        {
            if ( String.IsNullOrWhiteSpace( PhoneNum ) )
            {
                _toast.Show( PHONE_NUM_CAN_NOT_EMPTY );
                return false;
            }

            if ( !PhoneRx.IsMatch( PhoneNum.Trim() ) )
            {
                _toast.Show( PHONE_NUM_FORMAT_WRONG );
                return false;
            }

            return true;
        }
        
        bool CheckCode()
        {
            if ( String.IsNullOrWhiteSpace( Code ) )
            {
                _toast.Show( CODE_NUM_CAN_NOT_ENPTY );
                return false;
            }

            // The untrimmed code must be 4 to 8 characters long: "12345" passes, while "123" or a
            // nine-character code fails.
            if ( Code.Length < 4 || Code.Length > 8 )
            {
                _toast.Show( CODE_NUM_FORMAT_WRONG );
                return false;
            }
            return true;
        }
        
        private void SubmitExecute( object obj )
        {
            if ( !CheckPhone() || !CheckCode() )
                return;
            
            // The code and the reason are trimmed; a null reason stays null and becomes an empty
            // Cause field. The task is not awaited, and CancelAccountAsync handles its own errors.
            CancelAccountAsync( Code.Trim(), Txt?.Trim());
        }

        private async Task CancelAccountAsync( string phoneCode, string remark )
        {
            // While a submission is running, a second call returns at once; the finally block
            // clears the flag.
            if ( IsBusy )
                return;
            IsBusy = true;

            // Only the code and the reason are sent with the cancellation; the phone number is not
            // part of this request.
            using var content = new MultipartFormDataContent {
                { new StringContent( phoneCode ), API_PARAM_CODE },
                { new StringContent( remark ?? "" ), API_PARAM_CAUSE }
            };
            var popup = Views.Popups.ActivityIndicatorPopup.Show();
            try
            {
                // A non-empty reason is first posted as feedback, wrapped in a prefix and brackets
                // and taken from Txt as typed. If this post throws, the cancellation request is
                // never sent.
                if ( !string.IsNullOrEmpty( remark ) )
                {
                    using var feedback = new MultipartFormDataContent { { new StringContent( "【用户注销：" + Txt + "】" ), "Content" } };
                    var cancellationTokenSource = new System.Threading.CancellationTokenSource();
                    var cancellationToken = cancellationTokenSource.Token;
                    await Http.PostAsync(Api.FeedBack.AppSendFeedBack(), feedback, cancellationToken);
                }

                var rs = await Http.PostAsync(Api.User.AppUserCancellation(), content);
                // An empty or whitespace reply counts as a failure.
                if (string.IsNullOrWhiteSpace(rs)) {
                    _toast.Show(SUBMIT_FAIL);
                    return;
                }

                var rsObj = JObject.Parse(rs);
                var code = rsObj[API_CODE].Value<int>();
                // Any code other than 200 shows the server's "message" text.
                if (code != 200) {
                    var errMsg = rsObj[API_NET_MSG].Value<string>();
                    _toast.Show(errMsg);
                    return;
                }
                _toast.Show(CANCEL_SUCCEEDED);
                // After a successful cancellation, the session is ended through Http.Logout.
                Http.Logout();
            }
            catch ( OperationCanceledException e )
            {
                // A cancelled operation is logged as a warning with no toast; any other error is
                // logged and shown as the generic failure toast.
                App.Logger.Warn( e, USER_CANCEL_SUBMIT );
            }
            catch ( Exception e1 )
            {
                App.Logger.Error( e1, USER_CANCEL_FORM_SUBMIT_FAIL );
                _toast.Show( SUBMIT_FAIL );
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the busy flag is
                // always cleared and the spinner popup closed.
                IsBusy = false;
                popup.Dismiss();
            }
        }
    }
}
