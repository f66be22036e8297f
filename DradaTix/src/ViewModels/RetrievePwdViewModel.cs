/*
 * Gives the password retrieval page two commands that each flip one color string between two
 * values. PropertyChanged is raised only when the value actually changes.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class RetrievePwdViewModel : BaseViewModel
    {
        ICommand _PwdCommand;
        ICommand _PwdSureCommand;
        public ICommand PwdCommand { get => _PwdCommand; set { if (_PwdCommand == value) return; _PwdCommand = value; OnPropertyChanged("PwdCommand"); } }
        public ICommand PwdSureCommand { get => _PwdSureCommand; set { if (_PwdSureCommand == value) return; _PwdSureCommand = value; OnPropertyChanged("PwdSureCommand"); } }
        public string DColor { get => DColor_; set { if (string.Equals(DColor_, value)) return; DColor_ = value; OnPropertyChanged("DColor"); } }
        public string DSureColor { get => DSureColor_; set { if (string.Equals(DSureColor_, value)) return; DSureColor_ = value; OnPropertyChanged("DSureColor"); } }

        /// <summary>
        /// Both start at the color the toggles test for, so the first tap switches each one to the
        /// other color.
        /// </summary>
        string DColor_ = "#464646";
        string DSureColor_ = "#464646";
        public RetrievePwdViewModel()
        {
            PwdCommand = new Command(PwdCommandExecute);
            PwdSureCommand = new Command(PwdSureCommandExecute);

        }

        //确认密码可见性
        void PwdSureCommandExecute(object obj)
        {
            // Any value other than the tested literal, including one set from outside, resets to
            // it on the next tap: "#464646" becomes "#52C3FB" and back.
            if (DSureColor == "#464646")
            {
                DSureColor = "#52C3FB";
            }
            else
            {
                DSureColor = "#464646";
            }
        }
        //密码可见性
        void PwdCommandExecute(object obj)
        {
            if (DColor == "#464646")
            {
                DColor = "#52C3FB";
            }
            else
            {
                DColor = "#464646";
            }
        }
    }
}
