/*
 * Sets the page title and exposes two get-only commands whose actions are empty, so invoking them
 * does nothing.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
            Title = "About";
            OpenWebCommand = new Command( () => { } );
            Open_Camera = new Command( () => { } );
        }

        public ICommand OpenWebCommand { get; }

        public ICommand Open_Camera { get; }
    }
}
