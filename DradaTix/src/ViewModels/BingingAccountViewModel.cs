/*
 * Backs the phone-binding page. The constructor sets a fixed title and wires five commands: two
 * flip colour strings the view binds to, one pushes an UnderstandRGB page with a title and a web
 * address, and two show fixed toast messages. The only state is the two colour fields, each
 * changed by its own command.
 */
using DradaTix.DependencyServices;
using DradaTix.Views;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class BingingAccountViewModel : BaseViewModel
    {
        public BingingAccountViewModel()
        {
            Title = "绑定手机号";
            PwdCommand = new Command(PwdCommandExecute);
            SurePwdCommand = new Command(SurePwdCommandExecute);
            GetInviteCode = new Command(GetInviteCodeExecute);//获取邀请码
            InvitationCodeBubbleCommand = new Command(InvitationCodeBubble);//邀请码气泡弹窗
            Prompt = new Command(PromptCommand);//提示
        }

        /// <summary>
        /// Both toast commands ignore their parameter and show a fixed message with the same second
        /// argument.
        /// </summary>
        private void PromptCommand(object obj)
        {
            DependencyService.Get<IToast>().Show("为响应国家互联网实名制要求，为了保护您的帐号信息安全，需要对您的手机号认证绑定", true);
        }

        private void InvitationCodeBubble(object obj)
        {
            DependencyService.Get<IToast>().Show("填入易模app分享页里的邀请码（选填）", true);
        }

        private void GetInviteCodeExecute(object obj)
        {
            // The push is not awaited, so the command returns before navigation finishes.
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("调查问卷", "https://www.wjx.top/vj/PpFq53F.aspx"));
        }

        private void SurePwdCommandExecute(object obj)
        {
            // Any value other than "#464646" switches back to it. Starting from the field's
            // initial value, the first tap gives "#52C3FB" and the second restores "#464646".
            if (DColor1 == "#464646")
            {
                DColor1 = "#52C3FB";
            }
            else
            {
                DColor1 = "#464646";
            }
        }
        private void PwdCommandExecute(object obj)
        {
            // Same toggle as SurePwdCommandExecute, applied to DColor, so the two colours change
            // independently.
            if (DColor == "#464646")
            {
                DColor = "#52C3FB";
            }
            else
            {
                DColor = "#464646";
            }
        }

        private ICommand _pwdCommand;
        private ICommand _surePwdCommand;
        private ICommand _getInviteCode;
        private ICommand _invitationCodeBubbleCommand;
        private ICommand _prompt;
        /// <summary>
        /// Both colour fields start at the value the toggles treat as their resting state.
        /// </summary>
        private string _dColor = "#464646";
        private string _dColor1 = "#464646";

        /// <summary>
        /// The setters go through SetProperty, so replacing a command after construction notifies
        /// bindings.
        /// </summary>
        public ICommand PwdCommand { get => _pwdCommand; set => SetProperty(ref _pwdCommand, value); }
        public ICommand SurePwdCommand { get => _surePwdCommand; set => SetProperty(ref _surePwdCommand, value); }
        public ICommand GetInviteCode { get => _getInviteCode; set => SetProperty(ref _getInviteCode, value); }
        public ICommand InvitationCodeBubbleCommand { get => _invitationCodeBubbleCommand; set => SetProperty(ref _invitationCodeBubbleCommand, value); }
        public ICommand Prompt { get => _prompt; set => SetProperty(ref _prompt, value); }
        //内带参按钮(气泡)
        public string DColor { get => _dColor; set => SetProperty(ref _dColor, value); }
        public string DColor1 { get => _dColor1; set => SetProperty(ref _dColor1, value); }
    }
}
