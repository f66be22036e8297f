/*
 * Extends the partial EditPage page class with one boolean flag that starts false.
 */
using DradaTix.Services;
using DradaTix.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    public partial class EditPage : ContentPage
    {
        bool lightingButtonFlag = false;
    }
}
