/*
 * Wraps the app's HTTP traffic to its backend and turns the JSON replies into state on the shared
 * User.Instance singleton. GetAsync and PostAsync build a client through Create, which reads
 * User.Instance.Token, so the token must be set before any call that needs it; both return the
 * body text or null and call Logout on 403 and on 401 (for GET only when not registering). The
 * login helpers RSA-encrypt credentials, store the returned profile and token, then fetch cloud
 * quota. Refresh helpers fill profile, VIP, quota and export-count fields. Project listing helpers
 * rebuild User.Instance.Projects page by page, deriving each project's status from local files and
 * the database.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Views.Popups;
using DradaTix.Models;
using System.IO;
using Application = Xamarin.Forms.Application;
using DradaTix.Data;
using Xamarin.Forms;
using DradaTix.DependencyServices;
using Xamarin.Essentials;
using I18NPortable;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;
using DradaTix.Views;
using System.ComponentModel.DataAnnotations;

namespace DradaTix.Utils
{
    /// <summary>
    /// Every member is static; results are either returned or written into User.Instance, which the
    /// UI reads afterwards.
    /// </summary>
    public static class Http
    {
        /// <summary>
        /// A new client is built on each call, so headers always reflect the token held at that
        /// moment; callers own the client and dispose it.
        /// </summary>
        public static HttpClient Create()
        {
            var httpClient = new HttpClient();
            // TryAddWithoutValidation lets the raw token value through without header-format
            // checks.
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("token", User.Instance.Token);
            // The platform name, such as Android or iOS, is sent with every request.
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("requestType-Content", DeviceInfo.Platform.ToString());
            httpClient.DefaultRequestHeaders.Add("ContentType", "application/json;charset=utf-8");
            return httpClient;
        }

        /// <summary>
        /// Http Get请求
        /// </summary>
        /// <param name="url">请求的url</param>
        /// <returns></returns>
        public static async Task<string> GetAsync(string url, HttpContent content = null)
        {
            // The client is disposed when the method returns, after the body has been read.
            using var client = Create();
            try 
            { 
                // A GET may carry a body here because the request is built by hand; SendAsync
                // would not accept it through GetAsync.
                var requestMessage = new HttpRequestMessage(HttpMethod.Get, new Uri(url))
                {
                    Content = content
                };

                var httpResponseMessage = await client.SendAsync(requestMessage);

                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    return await httpResponseMessage.Content.ReadAsStringAsync();
                }
                else
                {
                    // The whole response object is logged, not just its status code.
                    App.Logger.Error(string.Format("HTTP Get Error.\nUrl:{0}\nResponse:{1}", url, httpResponseMessage));

                    // A 403 always signs out; a 401 signs out only while no registration is in
                    // progress, so registration flows can receive 401 without losing their screen.
                    if (httpResponseMessage.StatusCode == HttpStatusCode.Forbidden || (httpResponseMessage.StatusCode == HttpStatusCode.Unauthorized && !User.Instance.IsRegistering))
                    {
                        Logout();
                    }

                    return null;
                }

            }
            catch (Exception e)
            {
                App.Logger.Error(e);
                // The exception is matched by type name because Java.Net.UnknownHostException
                // exists only in the Android runtime; other platforms' exceptions are logged and
                // yield null.
                if (e.GetType().FullName.Equals("Java.Net.UnknownHostException"))
                {
                    DependencyService.Get<IToast>().Show("网络连接异常，请稍后重试", true);

                    // The login page is pushed only when the main page is a NavigationPage not
                    // already showing it, which stops repeated failures from stacking login pages.
                    if (Application.Current.MainPage is NavigationPage navigation && !(navigation.CurrentPage is LoginPage))
                    {
                        await navigation.PushAsync(new LoginPage());
                    }
                }
            }

            // Reached after any caught exception, including a cancelled or timed-out request.
            return null;
        }

        /// <summary>
        /// Http Post请求
        /// </summary>
        /// <param name="url">请求url</param>
        /// <param name="content">请求数据内容</param>
        /// <param name="cancellationToken">请求的CancellationToken</param>
        /// <returns></returns>
        public static async Task<string> PostAsync(string url, HttpContent content, CancellationToken cancellationToken = default)
        {
            // Same client lifetime and header rules as GetAsync.
            using var client = Create();
            try
            {
                // A cancellation through cancellationToken raises OperationCanceledException,
                // which the catch below turns into a null return.
                var response = await client.PostAsync(url, content, cancellationToken);

                // Unlike GetAsync, a 401 here signs out even during registration.
                if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    Logout();
                }

                // The body is read before checking success so a 400 reply can still be handed
                // back.
                var result = await response.Content.ReadAsStringAsync();

                //validateCode 400也有返回值
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    return result;
                }

                // Any other non-success status, such as 500, yields null even when the server sent
                // a body.
                return response.IsSuccessStatusCode ? result : null;
            }

            catch (Exception e)
            {
                App.Logger.Error(e);
                if (e.GetType().FullName.Equals("Java.Net.UnknownHostException"))
                {
                    DependencyService.Get<IToast>().Show("网络连接异常，请稍后重试", true);

                    if (Application.Current.MainPage is NavigationPage navigation && !(navigation.CurrentPage is LoginPage))
                    {
                        await navigation.PushAsync(new LoginPage());
                    }
                }
            }

            return null;
        }

        //RSA加解密
        //java后台对应java
        
        /// <summary>
        /// RSA解析C# <RSAKeyValue><Modulus></Modulus><Exponent></Exponent></RSAKeyValue>
        /// </summary>
        /// <param name="publicKey">Java RSA公钥</param>
        /// <returns>C#RSA公钥</returns>
        public static string RSAPublicKeyJava2DotNet(string publicKey)
        {
            // The input is a Base64 DER public key as produced by Java; BouncyCastle parses it and
            // the cast fails with InvalidCastException if it is not an RSA key.
            var obj = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
            // ToByteArrayUnsigned drops the sign byte a BigInteger may carry, which the XML key
            // format expects absent.
            var Modulus = Convert.ToBase64String(obj.Modulus.ToByteArrayUnsigned());
            var Exponent = Convert.ToBase64String(obj.Exponent.ToByteArrayUnsigned());
            string dotnetpublickey = String.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>", Modulus, Exponent);
            return String.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>", Modulus, Exponent);
        }

        /// <summary>
        /// Caches for the two Base64 keys; once set by the ??= below they are never re-read, so a
        /// later change to the environment variable has no effect in the running process.
        /// </summary>
        static string rsaKey, rsaKey2;

        public static string RSAEncrypt(string content)
        {
            // Null becomes an empty string, so the call encrypts zero bytes instead of throwing on
            // GetBytes.
            if (string.IsNullOrEmpty(content))
            {
                content = "";
            }

            // The environment variable DRADATIX_RSA_KEY wins over the built-in Base64 key; the key
            // is converted to XML on every call.
            string publickey = RSAPublicKeyJava2DotNet(rsaKey ??= Environment.GetEnvironmentVariable("DRADATIX_RSA_KEY") ?? "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAvy3P54+dXFPwO43C9e8IgeIwimWwL7WMpQ0BGgcc3UIznI1FP1EBvw12UvJBsyPLILS0ueGjVcSfYClstCb0Qd7X/Hdlr3iD8b6Ysc6OnKirKpnSLCtWwbt7Y+EtQjeUUfAK20e/0VS/2IoA1cq3m/hL6zGyDHcwhAhvcu2+geFPTp1Px2YS+8prwbV5Dm4+d85Tygj2FjgScaPhF/IjmSuqC7prPVRfFu3I+2b2eyJE2JeDf2C/y8r935+SWlJn7EJKYcVDmI+YkT4WKH1BbBMFAUss1jjj0PMuSOx4z/hkGbYN3LjBBoYrld/Nu+RoXQ8BQIc6DXkJqGPE9PdfQQIDAQAB");
            RSACryptoServiceProvider raobj = new RSACryptoServiceProvider();
            raobj.FromXmlString(publickey);
            // false selects PKCS#1 v1.5 padding rather than OAEP; the UTF-8 bytes must fit in the
            // modulus length minus 11 bytes, or Encrypt throws CryptographicException.
            var enbytes = raobj.Encrypt(Encoding.UTF8.GetBytes(content), false);
            return Convert.ToBase64String(enbytes);
        }
        public static string RSAEncrypt2(string publickey,string content)
        {
            // Follows the same steps as RSAEncrypt, using the rsaKey2 cache and the
            // DRADATIX_RSA_KEY2 environment variable.
            publickey= RSAPublicKeyJava2DotNet(rsaKey2 ??= Environment.GetEnvironmentVariable("DRADATIX_RSA_KEY2") ?? "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAx1muTjAfcX2pl/AaBwUw3VcwVtdWD4LNOORucaKq7/FyV1uTOAKkTrphl7ENghQey6Fj8Np07Xa6IElFep+yAXxwfTIS6KQzuNu8Tp/f9opoKLc2avXSGDPeheXfHBUnXTmhtd32l/sEChkj6CFKIyEkd7nzc54l4ioKufBIXITwjVi2xfU5U2DuyvTWtisfpIBns8Dj8BRuRqQTYVhOyFyZycsY3sO+tKv9AseOwz4v/fgQ1NaE08Tap8HlSIhPoW/OVYYMlOJq5U6bfAPV48yJ2Ou9SUWvhrUea9AxKqRFwpLq4TJVvST0unwbc3SbOpAtCpka5WpoYFjzb2OEFQIDAQAB");
            RSACryptoServiceProvider raobj = new RSACryptoServiceProvider();
            raobj.FromXmlString(publickey);
            var enbytes = raobj.Encrypt(Encoding.UTF8.GetBytes(content), false);
            return Convert.ToBase64String(enbytes);
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="loginPass"></param>
        /// <returns></returns>
        public static async Task<string> LoginAsync(string loginName, string loginPass)
        {
            App.Logger.Info("尝试登录");
            // Both login name and password are encrypted separately, each producing its own Base64
            // ciphertext.
            var x = RSAEncrypt(loginName);
            var y = RSAEncrypt(loginPass);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "loginName", x },
                { "loginPass", y }
            };

            // Sent as a form-encoded body, so the Base64 characters + / = are percent-encoded on
            // the wire.
            FormUrlEncodedContent content = new FormUrlEncodedContent(parameters);

            var httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("requestType-Content", DeviceInfo.Platform.ToString());
            try
            {
                var requestUri = Api.UserInfo.UserLogin();
                // Create attaches whatever token is currently stored; the response is parsed
                // whatever its HTTP status.
                var httpResponseMessage = await Http.Create().PostAsync(requestUri, content);
                // A non-JSON body, or a missing msg or code field, throws and falls into the
                // catch, which returns the fixed error text.
                JObject obj = JObject.Parse(await httpResponseMessage.Content.ReadAsStringAsync());
                var message = obj["msg"].Value<string>();
                // The code is compared as a string, so a JSON number 200 and a string "200" both
                // match through Value<string>.
                if (obj["code"].Value<string>() == "200")
                {
                    SetVipInfoByJson((JObject)obj["userInfo"]);
                    // The token must be stored before GetCloudSize, because that call builds its
                    // client from User.Instance.Token.
                    User.Instance.Token = obj["token"].Value<string>();
                    App.Logger.Info($"id:{User.Instance.Id}");
                    // Quota is loaded as part of login; a quota failure is absorbed inside
                    // GetCloudSize and does not fail the login.
                    await Http.GetCloudSize();
                }
                // On a non-200 code nothing in User.Instance changes; the server message is still
                // returned for display.
                App.Logger.Info(message);
                return message;
            }

            catch (Exception ex)
            {
                App.Logger.Error("登录异常");
                App.Logger.Error(ex);

                // A host lookup failure shows the network toast, but unlike GetAsync no login page
                // is pushed here.
                if (ex.GetType().FullName.Equals("Java.Net.UnknownHostException"))
                {
                    DependencyService.Get<IToast>().Show("网络连接异常，请稍后重试", true);
                }

                return "登录异常";
            }
        }

        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <returns></returns>
        public static async Task UpdateUserInfo()
        {

            // A null reply means GetAsync has already logged and possibly signed out, so nothing
            // more happens.
            string responseString = await GetAsync(Api.AccountSecurity.FindUserInfoByToken());

            if (responseString != null)
            {
                JObject responseObj = JObject.Parse(responseString);

                // An empty obj is taken as an invalid session and signs the user out.
                if (string.IsNullOrWhiteSpace(responseObj["obj"].ToString()))
                {
                    Logout();
                }
                else
                {
                    // Profile fields come first, then quota and export counts, each overwriting
                    // its own User.Instance fields.
                    SetUserInfoByJson((JObject)responseObj["obj"]);
                    await GetCloudSize();
                    await GetExportNum();
                    UpdateVipInfo();
                }
            }
        }
        [Obsolete("因为里面的一个方法弃用了，所以我也被弃用了")]
        public static async Task UpdateVipInfo()
        {
            // Same empty-obj rule as UpdateUserInfo, but reading the VIP endpoint and the
            // snake_case field layout.
            string responseString = await GetAsync(Api.AccountSecurity.FindUserVipInfoByToken());

            if (responseString != null)
            {
                JObject responseObj = JObject.Parse(responseString);

                if (string.IsNullOrWhiteSpace(responseObj["obj"].ToString()))
                {
                    Logout();
                }
                else
                {
                    SetVipInfoByJson((JObject)responseObj["obj"]);
                }
            }
            // Quota and export counts are refreshed even when the VIP request returned null.
            await GetCloudSize();
            await GetExportNum();
        }

        /// <summary>
        /// async void: the caller cannot await this, so a failed update is logged here. The
        /// indicator is dismissed once the update completes or fails.
        /// </summary>
        public static async void RefrenshUserInfo()
        {
            var activity = ActivityIndicatorPopup.Show(false);
            try
            {
                await UpdateUserInfo();
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex, "刷新用户信息异常");
            }
            activity.Dismiss();
        }

        /// <summary>
        /// Reads the camelCase fields of the user-info endpoint; a missing key gives null, or 0 for
        /// integral.
        /// </summary>
        private static void SetUserInfoByJson(JObject userInfo)
        {
            User.Instance.Id = userInfo.Value<string>("userId");
            User.Instance.NickName = userInfo.Value<string>("userNickname");
            User.Instance.Icon = ReplaceHeadimgUrl(userInfo.Value<string>("headimgurl"));
            User.Instance.Integral = userInfo.Value<float>("integral");
        }

        private static string ReplaceHeadimgUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) { return url; }
            return url;
        }

        [Obsolete("看似弃用实际没有弃用，只是里面一个对象过时了")]
        private static void SetVipInfoByJson(JObject userInfo)
        {
            var created_time = userInfo.Value<string>("created_time");
            var is_first_login = userInfo.Value<string>("is_first_login");
            var login_name = userInfo.Value<string>("login_name");
            User.Instance.Icon = ReplaceHeadimgUrl(userInfo.Value<string>("headImgUrl"));
            User.Instance.Id = userInfo.Value<string>("user_id");
            var is_new_user = userInfo.Value<string>("is_new_user");
            User.Instance.NickName = userInfo.Value<string>("nickname");
            var brief_introduction = userInfo.Value<string>("brief_introduction");
            var max_size = userInfo.Value<string>("max_size");
            object vipInfo = userInfo.Value<object>("vip_info");
            // experience_vip marks a trial membership, which lasts 14 days from created_time.
            var is_free = userInfo.Value<bool>("experience_vip");//bool 是否是体验会员
            if (is_free)
            {
                var now = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                // Millisecond timestamps are turned into ticks by multiplying by 10,000; for
                // example 1,000 ms becomes 10,000,000 ticks, one second after the epoch base.
                var date = now.AddTicks((userInfo.Value<long>("created_time")) * 10000);
                var dateAdd = date.AddDays(14);
                DateTime globalDatetime = DateTime.UtcNow;
                //判断全球时间是否晚过+14天，如果晚过+14天说明过期了，是否过期时间未到
                var compareDate = System.DateTime.Compare(dateAdd, globalDatetime);
                // A positive compare means created_time plus 14 days is still ahead of now, so the
                // trial is current and ExperienceVip is cleared; otherwise it shows the
                // average-user label.
                if (compareDate > 0)
                {
                    User.Instance.ExperienceVip = String.Empty;
                }
                else
                {
                    User.Instance.ExperienceVip = "AverageUser".Translate();
                }
            }

            // vip_info is either a status text or an array of records; a not-yet-member text ends
            // here with MemberType left unchanged.
            if (vipInfo.ToString().IndexOf("该用户还不是会员") >= 0)
            {
                return;
            }

            // An expired-membership text sets the expired labels and returns before any array
            // handling.
            if (vipInfo.ToString().IndexOf("会员已过期") >= 0)
            {
                User.Instance.ExperienceVip = "VIPPrivileges".Translate();
                User.Instance.OpenVipDescribe = "OpenVipDescribe4".Translate();
                return;
            }

            // With several membership records, the one with the latest endTime decides the labels;
            // an empty array gives null and the cast below then throws.
            vipInfo = ((JArray)vipInfo)
                .OrderByDescending(x => x.Value<long>("endTime")).FirstOrDefault();

            var now2 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // endTime uses the same millisecond-to-ticks conversion as created_time.
            var endDate = now2.AddTicks(((JObject)vipInfo).Value<long>("endTime") * 10000);
            User.Instance.VipDate = endDate;

            DateTime globalDatetime2 = DateTime.UtcNow;
            var compareDate2 = System.DateTime.Compare(endDate, globalDatetime2);
            if (compareDate2 > 0)
            {
                User.Instance.ExperienceVip = "VIPExpiry".Translate() + endDate.ToString("yyyy-MM-dd");
                User.Instance.OpenVipDescribe = "OpenVipDescribe3".Translate();
                // An end date within the next 8 days swaps in OpenVipDescribe2; for example 5 days
                // left gives Describe2, 30 days left keeps Describe3.
                if (DateTime.UtcNow.AddDays(8) > endDate)
                {
                    User.Instance.ExperienceVip = "VIPExpiry".Translate() + endDate.ToString("yyyy-MM-dd");
                    User.Instance.OpenVipDescribe = "OpenVipDescribe2".Translate();
                }
            }
            else
            {
                User.Instance.ExperienceVip = "NoOpenVip".Translate();
                User.Instance.OpenVipDescribe = "OpenVipDescribe1".Translate();
            }
            // Maps the server's tier text to MemberType; an unmatched text leaves the previous
            // MemberType in place.
            switch (((JObject)vipInfo).Value<string>("vipDescribe"))
            {
                case "钻石VIP":
                    User.Instance.MemberType = MemberType.Annual;
                    break;

                case "铂金VIP":
                    User.Instance.MemberType = MemberType.Quarterly;
                    break;

                case "黄金VIP":
                    User.Instance.MemberType = MemberType.Monthly;
                    break;

                case "该用户还不是会员":
                    User.Instance.MemberType = MemberType.Universal;
                    break;

                case "会员已过期":
                    User.Instance.MemberType = MemberType.Overdue;
                    break;

                default:
                    break;
            }
        }

        public static async Task GetCloudSize()
        {
            // Both start at 0 and are written in finally, so any failure (null reply, bad JSON,
            // missing obj) stores 0 and 0.
            long used_space = 0, total_space = 0;
            try
            {
                string responseString = await GetAsync(Api.CloudSize.GetCloudSize());
                JObject responseObj = JObject.Parse(responseString);
                JObject obj = responseObj.Value<JObject>("obj");

                used_space = obj.Value<long>("used_space");
                // max_size is scaled by 1,048,576; for example 500 becomes 524,288,000, the value
                // later compared against used_space.
                total_space = (obj.Value<long>("max_size")) * 1024 * 1024;
            }
            catch
            {

            }
            finally
            {
                // With both stored as 0 after a failure, CreateProjectAsync and RenameProjectAsync
                // see UsedSpace >= TotalSpace and refuse.
                User.Instance.UsedSpace = used_space;
                User.Instance.TotalSpace = total_space;
            }
        }

        public static async Task GetExportNum()
        {
            try
            {
                // A null reply makes JObject.Parse throw, which the empty catch absorbs, leaving
                // every export field as it was.
                var result = JObject.Parse(await GetAsync(Api.ExportNums.GetExportNum()));
                var array = (JArray)result["obj"];
                int num = 0;
                int num2 = 0;
                int num3 = 0;
                foreach (var item in array)
                {
                    switch (item.Value<int>("modelType"))
                    {
                        // Each modelType fills its own label; types 1 and 6 are summed into the
                        // object-export totals instead of one label each.
                        case 0: User.Instance.GeneralExportNum = "GeneralExport".Translate() + item.Value<int>("exportNum").ToString() + "Num".Translate(); break;
                        // Type 1 counts toward both the overall object total and the single-view
                        // total num3.
                        case 1:
                            num += item.Value<int>("exportNum");
                            num3 += item.Value<int>("exportNum");
                            User.Instance.ObjectExportNumber = item.Value<int>("exportNum"); break;
                        case 2: User.Instance.FaceExportNum = "FaceExport".Translate() + item.Value<int>("exportNum").ToString() + "Num".Translate(); User.Instance.FaceExportNumber = item.Value<int>("exportNum"); break;
                        case 3: User.Instance.SceneExportExportNum = "SceneExport".Translate() + item.Value<int>("exportNum").ToString() + "Num".Translate(); User.Instance.SceneExportExportNumber = item.Value<int>("exportNum"); break;
                        case 4: User.Instance.PortraitExportNum = "PortraitExport".Translate() + item.Value<int>("exportNum").ToString() + "Num".Translate(); User.Instance.PortraitExportNumber = item.Value<int>("exportNum"); break;
                        case 5: User.Instance.MainExportNum = "MainExport".Translate() + item.Value<int>("exportNum").ToString() + "Num".Translate(); User.Instance.MainExportNumber = item.Value<int>("exportNum"); break;
                        // Type 6 counts toward the overall object total and the multi-view total
                        // num2; for example type 1 with 3 and type 6 with 2 give num 5, num3 3,
                        // num2 2.
                        case 6:
                            num += item.Value<int>("exportNum");
                            num2 += item.Value<int>("exportNum");
                            break;
                        default:
                            break;
                    }
                }
                // Written only after the loop, so it reflects all type 1 and type 6 entries
                // together.
                User.Instance.ObjectExportNum = "ObjectExport".Translate() + num.ToString() + "Num".Translate();
                User.Instance.ObjectExportNumqipao = "Haplopia".Translate() + "PageExport".Translate() + ":" + num3.ToString() + "Num".Translate() + "    Multilook".Translate() + "PageExport".Translate() + ":" + num2.ToString() + "Num".Translate();
            }
            catch (Exception ex)
            {

            }
        }

        public static async Task<string> GeneratePresignedUrl(string fileName, string fpid, ProjectType type, ProjectHandleType handle_type)
        {
            string url = null;

            try
            {
                // A null reply from GetAsync makes Parse throw; the catch logs it and null is
                // returned.
                var result = JObject.Parse(await GetAsync(Api.Files.GeneratePresignedUrl(fileName, fpid, type, handle_type)));

                // Only code 200 yields the URL held in obj; any other code returns null without
                // logging.
                if (result.Value<int>("code") == 200)
                {
                    url = result.Value<string>("obj");
                }
            }

            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }

            return url;
        }

        /// <summary>
        /// async void, so callers cannot await it or see failures; the reply is discarded.
        /// </summary>
        public static async void UpdateUserIsMoments()
        {
            await GetAsync(Api.Cloud.UpdateUserIsMoments());
        }

        public static async Task BindWx(string unionid)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "unionid", unionid }
            };
            FormUrlEncodedContent content = new FormUrlEncodedContent(parameters);
            try
            {

                // The parsed result is not inspected; a null or non-JSON reply throws and is
                // logged.
                JObject.Parse(await Http.PostAsync(Api.AccountSecurity.BindWx(), content));
            }

            catch (Exception ex)
            {
                App.Logger.Error("绑定异常");
                App.Logger.Error(ex);
            }
        }

        public static async Task LoginWX(string unionid)
        {
            // Built without Create so no token header is sent, since the user is not yet signed
            // in.
            HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.TryAddWithoutValidation("requestType-Content", DeviceInfo.Platform.ToString());
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { "unionid", unionid }
            };
            FormUrlEncodedContent content = new FormUrlEncodedContent(parameters);
            HttpResponseMessage httpResponseMessage;
            try
            {
                httpResponseMessage = await client.PostAsync(Api.UserInfo.LoginToWX(), content);
            }

            catch (Exception ex)
            {
                App.Logger.Error("登录异常");
                App.Logger.Error(ex);
                return;
            }
            // An HTTP failure is only logged; no toast is shown on this path.
            if (!httpResponseMessage.IsSuccessStatusCode)
            {
                App.Logger.Error("登录失败");
                App.Logger.Error(httpResponseMessage);
                return;
            }
            JObject responseObj = JObject.Parse(await httpResponseMessage.Content.ReadAsStringAsync());
            var message = responseObj["msg"].Value<string>();
            // Same success handling as LoginAsync: profile, then token, then quota, in that order.
            if (responseObj["code"].Value<string>() == "200")
            {
                SetVipInfoByJson((JObject)responseObj["userInfo"]);
                User.Instance.Token = responseObj["token"].Value<string>();
                App.Logger.Info($"id:{User.Instance.Id}");
                await Http.GetCloudSize();
            }
            else
            {
                // A JSON reply with a non-200 code shows a failure toast, unlike LoginAsync, which
                // only returns the message.
                DependencyService.Get<IToast>().Show("登录失败", true);
            }
            App.Logger.Info(message);
        }

        public static void Logout()
        {
            // Stored WeChat id and password are cleared first, so automatic re-login cannot reuse
            // them.
            PreferenceManager.Unionid = string.Empty;
            PreferenceManager.LoginPass = string.Empty;
            User.Logout();
            // && binds tighter than ||, so the login page is installed when a NavigationPage not
            // already on LoginPage is shown, or on any launch after the first install launch
            // regardless of the current page.
            if (App.Current.MainPage is NavigationPage navigation && !(navigation.CurrentPage is LoginPage) || !VersionTracking.IsFirstLaunchEver)
            {
                App.Current.ChangeMainPage(new NavigationPage(new LoginPage()));
            }
        }

        public static async Task<bool> AddDyComment(int dy_id, string comment_content, int parent_comment_id)
        {
            // If AddComment returns null, an empty string reaches GetAsync, whose new Uri throws
            // inside its try, so null comes back; true is returned whenever no exception escapes.
            await Http.GetAsync(Api.Comment.AddComment(dy_id, comment_content, parent_comment_id) ?? "");
            return true;
        }

        public static async Task<(bool isSucceed, bool isFull)> GetProjectsAndName(int pageCurrent, string fpName, int pageMaxPer = 20)
        {
            try
            {
                var responseString = await Http.GetAsync(Api.FileFp.FindFpByUserIdAndName(pageCurrent, pageMaxPer, fpName));

                if (responseString == null)
                {
                    return (false, false);
                }

                JObject responseObj = JObject.Parse(responseString);

                if (responseObj.Value<int>("code") != 200)
                {
                    App.Logger.Error(responseObj.Value<string>("msg"));
                    return (false, false);
                }

                JArray array = (JArray)responseObj["obj"];

                // A page shorter than pageMaxPer marks the last page; for example 13 items with a
                // page size of 20 gives isFull true.
                bool isFull = (array?.Count ?? 0) < pageMaxPer;

                // Page 1 clears the list so a fresh search replaces earlier results; later pages
                // append.
                if (pageCurrent == 1)
                {
                    User.Instance.Projects.Clear();
                }

                foreach (var item in array)
                {                 
                    string fpMD5 = item.Value<string>("fp_id");
                    item.Value<string>("projectName");
                    // Results are filtered again on the client with a case-insensitive substring
                    // match; a null fpName or projectName throws and the method returns (false,
                    // false).
                    if (item.Value<string>("projectName").ToUpper().IndexOf(fpName.ToUpper()) > -1)
                    {
                        var project = new Project
                        {
                            FpMD5 = fpMD5,
                            Name = item.Value<string>("projectName"),
                            Thumb = item.Value<string>("thumb"),
                            CanDownload = item.Value<bool>("canDownload"),
                            Description = item.Value<int>("description"),
                            Type = item.Value<string>("type")
                        };

                        //判断文件是否已下载
                        var model_filePath = Path.Combine(Path.Combine(App.DataPath, "models", project.FpMD5), "model.bym");

                        // Status checks run in a fixed order: a local model.bym file wins over an
                        // upload or download recorded in the database, which wins over the server
                        // flags and description codes.
                        if (File.Exists(model_filePath))
                        {
                            project.Status = ProjectStatus.Downloaded;
                        }
                        else if (DatabaseContext.IsUploading(fpMD5))
                        {
                            project.Status = ProjectStatus.Uploading;
                        }
                        else if (DatabaseContext.IsDownloading(fpMD5))
                        {
                            project.Status = ProjectStatus.Downloading;
                        }
                        else if (project.CanDownload)
                        {
                            project.Status = ProjectStatus.CanDownload;
                        }
                        else if (project.Description == 2 || project.Description == 4) //description为2或4表示染色操作没成功
                        {
                            project.Status = ProjectStatus.Failed;
                        }
                        else if (project.Description == 5) //description为5表示染色操作进行中
                        {
                            project.Status = ProjectStatus.Processing;
                        }
                        else
                        {
                            project.Status = ProjectStatus.Created;
                        }
                        User.Instance.Projects.Add(project);
                    }

                }
                return (true, isFull);
            }

            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }

            return (false, false);
        }

        public static async Task<(bool isSucceed, bool isFull)> GetProjectsAsync(int pageCurrent = 1, int pageMaxPer = 20)
        {
            try
            {
                var responseString = await Http.GetAsync(Api.FileFp.FindFpByUser(pageCurrent, pageMaxPer));

                if (responseString == null)
                {
                    return (false, false);
                }

                JObject responseObj = JObject.Parse(responseString);

                if (responseObj.Value<int>("code") != 200)
                {
                    App.Logger.Error(responseObj.Value<string>("msg"));
                    return (false, false);
                }

                // This endpoint returns its items under list, not obj as in the search endpoint.
                JArray array = (JArray)responseObj["list"];

                // isFull uses the server's count, before any item is added.
                bool isFull = (array?.Count ?? 0) < pageMaxPer;

                if (pageCurrent == 1)
                {
                    // ProjectNum is reset with the list on page 1 and incremented per item, so it
                    // tracks how many projects are loaded across pages.
                    User.Instance.ProjectNum = 0;
                    User.Instance.Projects.Clear();
                }

                foreach (var item in array)
                {
                    string fpMD5 = item.Value<string>("fp_id");

                    var project = new Project
                    {
                        FpMD5 = fpMD5,
                        Name = item.Value<string>("projectName"),
                        Thumb = item.Value<string>("thumb"),
                        CanDownload = item.Value<bool>("canDownload"),
                        Description = item.Value<int>("description"),
                        IsFine = item.Value<bool>("isFine")
                    };
                    // data and type are optional; the checks keep a missing data from becoming 0
                    // and a missing type from overwriting the default.
                    if (item.Value<string>("data") != null)
                    {
                        project.TimeStamp = item.Value<long>("data");
                    }
                    if (item.Value<string>("type") != null)
                    {
                        project.Type = item.Value<string>("type");
                    }

                    //判断文件是否已下载
                    var model_filePath = Path.Combine(Path.Combine(App.DataPath, "models", project.FpMD5), "model.bym");

                    if (File.Exists(model_filePath))
                    {
                        project.Status = ProjectStatus.Downloaded;
                    }
                    else if (DatabaseContext.IsUploading(fpMD5))
                    {
                        project.Status = ProjectStatus.Uploading;
                    }
                    else if (DatabaseContext.IsDownloading(fpMD5))
                    {
                        project.Status = ProjectStatus.Downloading;
                    }
                    else if (project.CanDownload)
                    {
                        project.Status = ProjectStatus.CanDownload;
                    }
                    else if (project.Description == 2 || project.Description == 4) //description为2或4表示染色操作没成功
                    {
                        project.Status = ProjectStatus.Failed;
                    }
                    else if (project.Description == 5) //description为5表示染色操作进行中
                    {
                        project.Status = ProjectStatus.Processing;
                    }
                    else
                    {
                        project.Status = ProjectStatus.Created;
                    }
                    // Counted alongside Add so ProjectNum matches the loaded list.
                    User.Instance.ProjectNum++;
                    User.Instance.Projects.Add(project);

                }
                return (true, isFull);
            }

            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }

            return (false, false);
        }

        public static async Task<string> CompleteScanAsync(string fpMD5)
        {
            string thumb = null; // 新录制项目的缩略图

            // A null reply, or a code other than 200, returns null as the thumbnail.
            var responseString = await Http.GetAsync(Api.FileFp.VideoToZip(fpMD5));

            if (responseString != null)
            {
                var result = JObject.Parse(responseString);

                // The thumbnail comes from the findFP object of the reply, not from obj.
                if (result.Value<string>("code") == "200")
                {
                    JObject obj = (result["findFP"]) as JObject;
                    thumb = obj.Value<string>("thumb");
                }
            }

            return thumb;
        }

        public static async void TryUploadCrashLog()
        {
            // The crash file lives in the cache folder; when it is absent the method does nothing.
            var crashFilePath = Path.Combine(App.CachePath, "crash.json");

            if (File.Exists(crashFilePath))
            {
                try
                {
                    var sendErrorUrl = Api.FeedBack.SendError();

                    var contentStr = File.ReadAllText(crashFilePath);

                    JObject contentObj = JObject.Parse(contentStr);

                    // AppInfo is sent as its JSON text, ErrorInfo as a plain string value.
                    var appInfoStr = contentObj["AppInfo"].ToString();
                    var errorInfoStr = contentObj["ErrorInfo"].Value<string>();

                    using var content = new MultipartFormDataContent();

                    content.Add(new StringContent(appInfoStr), "AppInfo");
                    content.Add(new StringContent(errorInfoStr), "ErrorInfo");

                    // PostAsync catches its own errors and returns null, so the upload result does
                    // not decide what follows.
                    var resultStr = await Http.PostAsync(sendErrorUrl, content);

                    // The file is deleted once PostAsync returns, whatever resultStr holds; only a
                    // throw while reading or parsing keeps it for a later attempt.
                    File.Delete(crashFilePath);
                }

                catch (Exception ex)
                {
                    App.Logger.Error(ex);
                }
            }
        }

        public static async Task<string> CreateProjectAsync(string projectName, bool? isFine = null)
        {
            // Refreshes profile and quota first so the space check below uses current values.
            await UpdateUserInfo();

            // If the quota fetch failed both values are 0, and 0 >= 0 blocks creation with the
            // out-of-space toast.
            if (User.Instance.UsedSpace >= Convert.ToDouble(User.Instance.TotalSpace))
            {
                DependencyService.Get<IToast>().Show("您的云空间不足，升级会员可继续使用！", true);
                return null;
            }

            // isFine is passed through as given, including null.
            var responseString = await Http.GetAsync(Api.FileFp.CreateProject(projectName, isFine));

            if (!string.IsNullOrEmpty(responseString))
            {
                // Returns the obj field of the reply as text, without checking code.
                return JObject.Parse(responseString).Value<string>("obj");
            }

            return null;
        }

        public static async Task<string> RenameProjectAsync(string fpId, string projectName)
        {
            await UpdateUserInfo();

            // Uses the same refresh-then-space check as CreateProjectAsync before renaming.
            if (User.Instance.UsedSpace >= Convert.ToDouble(User.Instance.TotalSpace))
            {
                DependencyService.Get<IToast>().Show("您的云空间不足，升级会员可继续使用！", true);
                return null;
            }

            // The rename endpoint takes the project's fp_id and its new name as a JSON body.
            var content = new StringContent(new JObject { ["rename"] = projectName, ["fp_id"] = fpId }.ToString(), Encoding.UTF8, "application/json");
            // A 400 reply still comes back as text from PostAsync, so its obj is returned too.
            var responseString = await Http.PostAsync(Api.ExportModel.Rename(), content);

            if (!string.IsNullOrEmpty(responseString))
            {
                return JObject.Parse(responseString).Value<string>("obj");
            }

            return null;
        }

        public static async Task<string> GetUpdateUserZipFilesUrl(string fpid)
        {
            var url = Api.Ter.GetUpdateUserZipFilesUrl(fpid);

            try
            {
                var responseStr = await GetAsync(url);
                // A null reply makes Parse throw; the error is logged and an empty string, not
                // null, is returned.
                var result = JObject.Parse(responseStr);

                if (result.Value<int>("code") == 200)
                {
                    return result.Value<string>("obj");
                }
                else
                {
                    // A non-200 code is raised as an exception carrying the response text, so the
                    // catch logs it with the rest.
                    throw new Exception(MethodBase.GetCurrentMethod().DeclaringType.FullName + ":" + responseStr);
                }
            }

            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }

            return string.Empty;
        }

        public static async Task<(int goodsId, int goodsIdType)> GetGoodsFromProductId(string productId)
        {
            var responseString = await GetAsync(Api.ApplePay.ProductIdToGoodsId(productId));

            // (0, 0) stands for "no goods found", both for an empty reply and for a non-200 code.
            if (string.IsNullOrWhiteSpace(responseString))
            {
                return (0, 0);
            }

            JObject obj = JObject.Parse(responseString);

            if (obj.Value<string>("code") != "200")
            {
                App.Logger.Error(obj);
                return (0, 0);
            }

            // goodsId and idType are read from the data object; a missing data throws to the
            // caller, since this method has no catch.
            return (obj["data"]["goodsId"].Value<int>(), obj["data"]["idType"].Value<int>());
        }
    }
}
