/*
 * Checks the permission type T and returns at once when it is granted. On iOS a denied permission
 * only gets a toast pointing to settings; otherwise the caller's message is shown in an alert,
 * then the permission is requested.
 */
using I18NPortable;
using DradaTix.DependencyServices;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.Utils
{
    public class Permission
    {
        /// <summary>
        /// 照片权限
        /// </summary>
        /// <returns></returns>
        public static async Task<PermissionStatus> CheckAndRequestLocationPermission<T>(String requestMessage) where T : Xamarin.Essentials.Permissions.BasePermission, new()
        {
            // Checking first means an already granted permission returns without any prompt.
            var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<T>();

            if (status == PermissionStatus.Granted)
                return status;

            // 在ios上 不管是PermissionStatus.Denied还是 PermissionStatus.Restricted 再次申请的时候永远返回PermissionStatus.Restricted                
            if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // 提示设置
                DependencyService.Get<IToast>().Show("SettingsPermissions".Translate(), true);
                // Returns Denied unchanged, leaving the user to change it in settings.
                return status;
            }

            // Always true here; covers Unknown, Denied on other platforms and Restricted.
            if (status != PermissionStatus.Granted)
            {
                // Awaited, so the system request only appears after the user taps OK.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("PermissionRequest".Translate(), requestMessage, "OK");
                status = await Xamarin.Essentials.Permissions.RequestAsync<T>();
            }

            // Gives the request's result, which may still be something other than Granted.
            return status;
        }
    }
}
