/*
 * Backs the registration page. The constructor wires five commands: two flip the color strings
 * that the comments label as password-visibility toggles, one pushes a survey page for getting an
 * invitation code, and one shows an invitation-code hint. DColor and DColor1 raise PropertyChanged
 * only on a real change.
 */
using DradaTix.DependencyServices;
using System.Windows.Input;
using Xamarin.Forms;
using DradaTix.Views;

namespace DradaTix.ViewModels
{
    public class RegisterViewModel:BaseViewModel
	{
        ICommand _Register;
        ICommand _PwdCommand;
        ICommand _SurePwdCommand;
        ICommand _GetInviteCode;
        ICommand _InvitationCodeBubbleCommand;
        public ICommand Register { get => _Register; set { if (_Register == value) return; _Register = value; OnPropertyChanged("Register"); } }
        public ICommand PwdCommand { get => _PwdCommand; set { if (_PwdCommand == value) return; _PwdCommand = value; OnPropertyChanged("PwdCommand"); } }
        public ICommand SurePwdCommand { get => _SurePwdCommand; set { if (_SurePwdCommand == value) return; _SurePwdCommand = value; OnPropertyChanged("SurePwdCommand"); } }
        public ICommand GetInviteCode { get => _GetInviteCode; set { if (_GetInviteCode == value) return; _GetInviteCode = value; OnPropertyChanged("GetInviteCode"); } }
        public ICommand InvitationCodeBubbleCommand { get => _InvitationCodeBubbleCommand; set { if (_InvitationCodeBubbleCommand == value) return; _InvitationCodeBubbleCommand = value; OnPropertyChanged("InvitationCodeBubbleCommand"); } }
        public string DColor { get => DColor_; set { if (string.Equals(DColor_, value)) return; DColor_ = value; OnPropertyChanged("DColor"); } }
        public string DColor1 { get => DColor1_; set { if (string.Equals(DColor1_, value)) return; DColor1_ = value; OnPropertyChanged("DColor1"); } }

        /// <summary>
        /// Both start at the color the toggles test for, so the first tap switches each one to the
        /// other color.
        /// </summary>
        string DColor_ = "#464646";
        string DColor1_ = "#464646";
        public RegisterViewModel()
        {
            Title = Strings["Registers"];
            // Each command is assigned through its property setter, which raises PropertyChanged;
            // no handler reads its parameter.
            Register = new Command(RegisterExecute);
            PwdCommand = new Command(PwdCommandExecute);
            SurePwdCommand = new Command(SurePwdCommandExecute);
            GetInviteCode = new Command(GetInviteCodeExecute);
            InvitationCodeBubbleCommand = new Command(nvitationCodeBubble);
        }

        //获取邀请码
        void GetInviteCodeExecute(object obj)
        {
            // PushAsync is not awaited, so the handler returns before navigation completes; the
            // new page receives a title and a survey address.
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("调查问卷", "https://www.wjx.top/vj/PpFq53F.aspx"));//问卷调查
        }

        //邀请码气泡框
        void nvitationCodeBubble(object obj)
        {
            DependencyService.Get<IToast>().Show("填入易模app分享页里的邀请码（选填）", true);
        }

        //确认密码可见性
        void SurePwdCommandExecute(object obj)
        {
            // Any value other than the tested literal, including one set from outside, falls to
            // the else branch: "#464646" becomes "#52C3FB", and the next tap restores "#464646".
            if (DColor1=="#464646")
            {
                DColor1 = "#52C3FB";
            }
            else
            {
                DColor1 = "#464646";
            }
        }

        //密码可见性
        void PwdCommandExecute(object obj)
        {
            // Same toggle for the password field, independent of DColor1.
            if (DColor == "#464646")
            {
                DColor = "#52C3FB";
            }
            else
            {
                DColor = "#464646";
            }
        }

        //注册
        void RegisterExecute(object obj)
        {

        }

    }
}
