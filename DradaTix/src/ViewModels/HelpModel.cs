/*
 * Holds the title and the view for the help screen's content area and raises PropertyChanged when
 * either one changes, so bound controls refresh. ProblemFeedbackViewModel sets both together
 * whenever a tab is chosen.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class HelpModel : INotifyPropertyChanged
    {
        private string title;

        public string Title
        {
            get => title;
            set
            {
                // Equals compares strings by value, so assigning the same title again raises no
                // event.
                if (Equals(title, value)) return;                
                title = value;                
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
            }
        }
        
        private View showView;

        public View ShowView
        {
            get => showView;
            set
            {
                if (Equals(showView, value)) return;
                showView = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShowView)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
