/*
 * Closes Rg.Plugins.Popup pages only when the popup stack holds one. ClosePopuo and CloseAllPopuo
 * discard the returned task without waiting, while ClosePopuoAsync awaits it.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;

namespace DradaTix.Utils
{
    public class PopupTools
    {
        public static void ClosePopuo(bool Animate = true)
        {
            // The count check keeps these calls from popping an empty stack.
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(Animate);
        }

        public static void CloseAllPopuo(bool Animate = true)
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                _ = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(Animate);
        }

        public static async Task ClosePopuoAsync(bool Animate = true)
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(Animate);

        }
    }
}
