/*
 * Bindable state for a verification-code countdown. Text shows the button label or the remaining
 * seconds, TimeSpan sets how many seconds TimeTool.CountDown runs, and IsStart is true while it
 * runs. Each setter raises PropertyChanged only when the value actually changes.
 */
namespace DradaTix.Utils
{
    using I18NPortable;
    using System.ComponentModel;

    public class Time : INotifyPropertyChanged
    {
        string text = "SendVerificationCode".Translate(); //发送验证码
        /// <summary>
        /// Starting count in seconds; CountDown reads it but never changes it, so each run starts
        /// from this value again.
        /// </summary>
        int timeSpan = 60;
        bool isStart = false;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text
        {
            get => text;
            set
            {
                if (string.Equals(text, value))
                    return;

                text = value;
                OnPropertyChanged(nameof(Text));
            }
        }

        public int TimeSpan
        {
            get => timeSpan;
            set
            {
                if (timeSpan == value)
                    return;

                timeSpan = value;
                OnPropertyChanged(nameof(TimeSpan));
            }
        }

        public bool IsStart
        {
            get => isStart;
            set
            {
                if (isStart == value)
                    return;

                isStart = value;
                OnPropertyChanged(nameof(IsStart));
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
