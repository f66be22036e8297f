/*
 * Enumerates the two payment channels; Ali is the zero value and so the default.
 */
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.Extensions.DependencyInjection;

namespace DradaTix.Models
{
    public enum PayWay
    {
        Ali, WeChat
    }
}
