// Stand-in for the Rg.Plugins.Popup package, which NuGet does not serve here: the popup stack. Pushing does what the
// popup's renderer would on a phone: the page gets the Application as parent (resources and bindings reach it) and is
// platform-enabled (its DisplayAlert/DisplayActionSheet reach the host at once instead of waiting), then gets
// Appearing; removing raises Popping, sends Disappearing and detaches the page. Work runs on the main thread
// (marshalled when called from another). The host reads PopupStack (top = last) and may follow Pushed/Popped, raised
// after the stack changed.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        readonly List<PopupPage> stack = new List<PopupPage>();

        PopupNavigation()
        {
            PopupStack = stack.AsReadOnly();
        }

        public IReadOnlyList<PopupPage> PopupStack { get; }

        public event EventHandler<PopupNavigationEventArgs> Pushed;

        public event EventHandler<PopupNavigationEventArgs> Popping;

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public Task PushAsync(PopupPage page, bool animate = true) => OnMainThread(() =>
        {
            if (stack.Contains(page))
                throw new InvalidOperationException("The page has been pushed already.");
            page.Parent = Application.Current;
            page.IsPlatformEnabled = true;
            stack.Add(page);
            page.SendAppearing();
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page));
        });

        public Task PopAsync(bool animate = true) => OnMainThread(() =>
        {
            if (stack.Count == 0)
                throw new InvalidOperationException("No page in PopupStack.");
            Remove(stack[stack.Count - 1]);
        });

        public Task PopAllAsync(bool animate = true) => OnMainThread(() =>
        {
            while (stack.Count > 0)
                Remove(stack[stack.Count - 1]);
        });

        public Task RemovePageAsync(PopupPage page, bool animate = true) => OnMainThread(() =>
        {
            if (!stack.Contains(page))
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already.");
            Remove(page);
        });

        void Remove(PopupPage page)
        {
            Popping?.Invoke(this, new PopupNavigationEventArgs(page));
            stack.Remove(page);
            page.SendDisappearing();
            page.IsPlatformEnabled = false;
            page.Parent = null;
            Popped?.Invoke(this, new PopupNavigationEventArgs(page));
        }

        static Task OnMainThread(Action action)
        {
            if (Device.IsInvokeRequired)
                return Device.InvokeOnMainThreadAsync(action);
            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception e)
            {
                return Task.FromException(e);
            }
        }
    }
}
