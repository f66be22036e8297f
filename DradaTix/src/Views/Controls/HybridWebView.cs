/*
 * Extends WebView with a bindable Uri string, a stored string callback and helper methods. The
 * helpers show or close one activity-indicator popup at a time, refresh user info through Http,
 * and push a ProblemFeedback page on the main thread. Show and Close share the popup field.
 */
using DradaTix.Utils;
using DradaTix.Views.Popups;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace DradaTix.Views.Controls
{
    public class HybridWebView : WebView
    {
        Action<string> action;

        public static readonly BindableProperty UriProperty = BindableProperty.Create(propertyName: "Uri", returnType: typeof(string), declaringType: typeof(HybridWebView), defaultValue: default(string));
        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set
            {
                // An ordinal comparison skips both setting and notifying when the value is
                // unchanged, so bindings see no redundant change.
                if (string.Equals(Uri, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(UriProperty, value);
                OnPropertyChanged("Uri");
            }
        }

        public void RegisterAction(Action<string> callback)
        {
            action = callback;
        }

        public void Cleanup()
        {
            action = null;
        }

        public void InvokeAction()
        {
            Show();
        }

        public void UpdateUserInfo()
        {
            Http.UpdateUserInfo();
        }

        public async void HelpCenter()
        {
            // Navigation is dispatched to the main thread, and the push is not awaited.
            Application.Current.MainPage.Dispatcher.BeginInvokeOnMainThread(() =>
            { 
                Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(2));
            });
        }

        ActivityIndicatorPopup popup;

        public void Show()
        {
            // Closing first keeps at most one popup open and drops the old reference.
            Close();
            popup = ActivityIndicatorPopup.Show(false);
        }

        public void Close()
        {
            // Removal is started without awaiting, and synchronous exceptions are swallowed.
            try
            {
                if (popup != null)
                {
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(popup);
                }
                popup = null;
            }
            catch (Exception)
            {

            }
        }
    }
}
