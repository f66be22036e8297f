/*
 * Drives the app, through a Session that stands in for the phone, against the in-memory
 * ServerState across registration, login, password reset and change, profile edits, cancellation
 * and logout. Server fixtures are created directly with OnServer (users, revoked tokens,
 * nicknames, tasks, packages), and SMS codes are read back with LastSmsCode using the type each
 * page sends: 1 register, 2 reset, 19 change password, 16 cancel. The helpers chain: AtLogin or
 * SignIn brings a session to a known page, then each test taps, types and waits for toasts or page
 * headers.
 */
using System;
using System.IO;
using System.Linq;
using SkiaSharp;
using StandInServer;
using Xunit;
using static DradaTix.Tests.Session;

namespace DradaTix.Tests
{
    public class AccountTests
    {
        static ServerState Server => Session.Server;

        /// <summary>
        /// SingleOrDefault gives null when no account has the phone, which is how the cancel and
        /// input tests check that no user exists.
        /// </summary>
        static ServerUser UserOf(string phone) => OnServer(s => s.Users.SingleOrDefault(u => u.Phone == phone));

        static string NewUser()
        {
            // The phone is also the nickname, and the password is the one LogIn uses in the tests
            // that build their user here.
            var phone = Session.NewPhone();
            OnServer(s => s.AddUser(phone, "Passw0rd1", phone));
            return phone;
        }

        // A fresh phone through the consent popup and the guide to the login page.
        static Session AtLogin()
        {
            var s = new Session();
            s.Tap("[button] 同意");
            s.Tap("[button] Skip");
            s.WaitFor("== (LoginPage) ==");
            return s;
        }

        static void LogIn(Session s, string phone, string password)
        {
            s.Run($"type {s.No("[entry]")} {phone}");
            s.Run($"type {s.No("[password]")} {password}");
            s.Tap("[button] Log in");
        }

        // Closes the popup the main page opens over itself (the first-run tutorial offer, the advert).
        static void Dismiss(Session s, string popup)
        {
            s.WaitFor($"popup ({popup})");
            // The advert closes from its icon and the other popups from their tgbtn button; the
            // assert checks that no popup is left over the page.
            s.Tap(popup == "AdPopup" ? "[tap] (icon)" : "[button] tgbtn");
            Assert.DoesNotContain("== popup", s.Screen);
        }

        static string SignIn(Session s)
        {
            var phone = s.SignIn();
            Dismiss(s, "FirstCyvoLorPopup");
            return phone;
        }

        static void Revoke(string phone) => OnServer(srv =>
        {
            // Removes every token of every account with that phone without removing the account,
            // so the app's next authorised request is refused.
            foreach (var t in srv.Tokens.Where(t => t.Value.Phone == phone).Select(t => t.Key).ToList())
                srv.Tokens.Remove(t);
        });

        static void OpenSettings(Session s)
        {
            s.Tap("| Me |");
            s.Tap("[tap] Settings");
            s.WaitFor("== (SettingPage) ==");
        }

        [Fact]
        public void RegisterWithTheTextedCodeLogsInToTheMainPage()
        {
            using var s = AtLogin();
            var phone = Session.NewPhone();
            s.Tap("[button] Register");
            s.Type("(Phone number)", phone);
            s.Tap("[button] Send code");
            s.WaitFor("[toast] 验证码已发送");
            // Registration codes are type 1; LastSmsCode returns null if none was sent for that
            // phone and type.
            s.Type("(Verification code)", Server.LastSmsCode(phone, 1));
            s.Type("(Password)", "Passw0rd1");
            s.Type("(Confirm password)", "Passw0rd1");
            // The agreement box must be ticked, or Register stops at the agreement message, as
            // TheLoggedOutPagesCheckTheirInputs shows.
            s.Tap("[ ]");
            s.Tap("[button] Register");
            s.WaitFor("== (MainPage) ==");
            Assert.NotNull(UserOf(phone));
            // Registration is over: a revoked token now ends the session like any other.
            Dismiss(s, "FirstCyvoLorPopup");
            Revoke(phone);
            s.Tap("| Me |");
            s.WaitFor("== (LoginPage) ==");
        }

        [Fact]
        public void LogInShowsTheServersMessageAndRemembersThePassword()
        {
            using var s = AtLogin();
            var phone = NewUser();
            LogIn(s, phone, "wrong-pass1");
            s.WaitFor("[toast] 账号或密码错误");
            // A refused login leaves the login page on top, not just a toast over some other page.
            Assert.StartsWith("== (LoginPage) ==", s.Screen);
            s.Tap("[ ]");
            LogIn(s, phone, "Passw0rd1");
            Dismiss(s, "FirstCyvoLorPopup");
            // The remembered password is kept out of preferences.json, yet after logout Log in
            // works with only the phone filled in.
            Assert.DoesNotContain("Passw0rd1", File.ReadAllText(Path.Combine(s.Data, "preferences.json")));
            OpenSettings(s);
            s.Tap("[button] Log out");
            s.WaitFor("== (LoginPage) ==");
            Assert.Contains($"[entry] {phone}", s.Screen);
            s.Tap("[button] Log in");
            s.WaitFor("== (MainPage) ==");
        }

        [Fact]
        public void AForgottenPasswordIsResetWithTheTextedCode()
        {
            using var s = AtLogin();
            var phone = NewUser();
            s.Tap("Forgot password?");
            s.Type("(Phone number)", phone);
            s.Tap("[button] Send code");
            s.WaitFor("== alert: 提示 ==");
            s.Run("answer yes");
            s.Type("(Reset password)", "Reset333x");
            s.Type("(确认密码)", "Reset333x");
            // A refused code keeps the page and what was typed on it.
            s.Type("(Verification code)", "000000");
            s.Tap("[button] Reset password");
            s.WaitFor("[toast] 验证码错误");
            // Types over the entry that now shows the refused 000000.
            s.Type("[entry] 000000", Server.LastSmsCode(phone, 2));
            s.Tap("[button] Reset password");
            s.WaitFor("[toast] 密码重置成功");
            LogIn(s, phone, "Reset333x");
            s.WaitFor("== (MainPage) ==");
        }

        [Fact]
        public void ChangingThePasswordInSettingsTakesEffectAtTheNextLogin()
        {
            using var s = new Session();
            var phone = SignIn(s);
            OpenSettings(s);
            s.Tap("Change password");
            s.Tap("[button] Send code");
            s.WaitFor("[toast] 验证码已发送，请注意查收");
            // The settings page sends its code as type 19 for the phone of the signed-in account.
            s.Type("(Verification code)", Server.LastSmsCode(phone, 19));
            s.Type("(New password)", "NewPass22");
            s.Type("(Confirm password)", "NewPass22");
            s.Tap("[button] Reset password");
            s.WaitFor("[toast] 密码修改成功");
            s.Run("back");
            s.Tap("[button] Log out");
            LogIn(s, phone, "NewPass22");
            s.WaitFor("== (MainPage) ==");
        }

        [Fact]
        public void TheNewNicknameShowsOnThePersonalPage()
        {
            using var s = new Session();
            var phone = SignIn(s);
            s.Tap("[button] DefaultAvatar");
            s.Tap("[tap] Nickname");
            s.Run($"type {s.No("[entry]")} 小明同学");
            s.Tap("[tap] Done");
            s.WaitFor("[tap] Nickname | 小明同学");
            Assert.Equal("小明同学", UserOf(phone).NickName);
        }

        [Fact]
        public void TheAvatarIsAGalleryPhotoCroppedSquareAndUploaded()
        {
            using var s = new Session();
            Directory.CreateDirectory(Path.Combine(s.Data, "gallery"));
            using (var photo = new SKBitmap(640, 480))
            using (var file = File.Create(Path.Combine(s.Data, "gallery", "photo.png")))
            {
                photo.Erase(SKColors.Orange);
                photo.Encode(SKEncodedImageFormat.Png, 100).SaveTo(file);
            }
            var phone = SignIn(s);
            s.Tap("[button] DefaultAvatar");
            s.Tap("[tap] Profile photo");
            s.Tap("[button] 完成");
            s.WaitFor("[toast] 头像更换成功");
            // A 640 × 480 photo comes back 480 × 480: the square takes the shorter side.
            using var avatar = SKBitmap.Decode(UserOf(phone).Avatar);
            Assert.Equal((480, 480), (avatar.Width, avatar.Height));
            // The screen must show the avatar's server path, which ends with the user's id.
            s.WaitFor($"/files/avatar/{UserOf(phone).Id}");
        }

        [Fact]
        public void ACancelledAccountCanNoLongerLogIn()
        {
            using var s = new Session();
            var phone = SignIn(s);
            OpenSettings(s);
            s.Tap("Delete account");
            s.Type("(Phone number or username)", phone);
            s.Tap("[button] Send code");
            s.WaitFor("[toast] 发送成功");
            s.Type("(Verification code)", Server.LastSmsCode(phone, 16));
            s.Tap("[button] Submit");
            s.WaitFor("== (LoginPage) ==");
            Assert.Null(UserOf(phone));
            LogIn(s, phone, "Passw0rd1");
            s.WaitFor("[toast] 账号或密码错误");
            Assert.StartsWith("== (LoginPage) ==", s.Screen);
        }

        [Fact]
        public void LoggingOutForgetsTheSession()
        {
            var data = Session.NewDataFolder();
            using (var s = new Session(data))
            {
                SignIn(s);
                OpenSettings(s);
                s.Tap("[button] Log out");
                s.WaitFor("== (LoginPage) ==");
            }
            // A second session on the same data folder opens at the login page, so logging out
            // removed what would otherwise restore the session.
            using (var again = new Session(data))
                again.WaitFor("== (LoginPage) ==");
        }

        [Fact]
        public void TheProfileIsRefreshedAtStartAndWhenAPageCloses()
        {
            var data = Session.NewDataFolder();
            string phone;
            using (var s = new Session(data))
                phone = SignIn(s);
            // These edits are made while no app is running, so only a start-time refresh can show
            // them.
            OnServer(srv =>
            {
                var u = srv.Users.Single(x => x.Phone == phone);
                u.NickName = "远方";
                u.Tasks.Add(5);
            });
            using var again = new Session(data);
            // The restarted app shows the advert, not the first-run tutorial offer that SignIn
            // dismissed.
            Dismiss(again, "AdPopup");
            again.Tap("| Me |");
            again.WaitFor("远方");
            // Task 5 adds 100 MB to FreeSpaceMb: 1024 + 100 = 1124 MB, 1124 / 1024 ≈ 1.098, shown
            // as 1.10GB. Task 1, which every user has, does not count.
            again.WaitFor("/ 1.10GB");
            OnServer(srv =>
            {
                var u = srv.Users.Single(x => x.Phone == phone);
                u.NickName = "近处";
                // The package ends a day from now, and the test expects it to be listed as face
                // exports.
                u.Packages.Add(new ExportPackage { ModelType = 2, ExportNum = 3, EndMs = ServerState.NowMs + 86400000L });
            });
            OpenSettings(again);
            // Closing the settings page must refetch the profile, since the nickname changed after
            // the app had started.
            again.Run("back");
            again.WaitFor("近处");
            again.Tap("[button] DefaultAvatar");
            again.Tap("Exports left");
            again.WaitFor("Face exports: 3 left");
        }

        [Fact]
        public void AnUnauthorisedAnswerReturnsToTheLoginPage()
        {
            using var s = new Session();
            var phone = SignIn(s);
            Revoke(phone);
            s.Tap("| Me |");
            s.WaitFor("== (LoginPage) ==");
        }

        // Types into the numbered entries and taps the button, then waits for the page's message.
        static void Expect(Session s, string button, string message, params (string No, string Text)[] fields)
        {
            // Typed values stay in their entries between calls, so each Expect builds on what the
            // earlier ones typed.
            foreach (var (no, text) in fields)
                s.Run($"type {no} {text}");
            s.Tap(button);
            s.WaitFor("[toast] " + message);
        }

        [Fact]
        public void TheLoggedOutPagesCheckTheirInputs()
        {
            using var s = AtLogin();
            // An empty phone gets the same toast as a wrong password.
            LogIn(s, "", "Passw0rd1");
            s.WaitFor("[toast] 账号或密码错误");

            s.Tap("[button] Register");
            var (phone, code, pwd, sure) = (s.No("(Phone number)"), s.No("(Verification code)"), s.No("(Password)"), s.No("(Confirm password)"));
            Expect(s, "[button] Send code", "Phone number cannot be empty");
            Expect(s, "[button] Register", "请同意用户协议和隐私政策！");
            s.Tap("[ ]");
            Expect(s, "[button] Register", "Invalid phone number");
            // 1380013800 has only ten digits, yet the missing code and then the missing password
            // are reported before the bad number.
            Expect(s, "[button] Register", "验证码不能为空", (phone, "1380013800"));
            Expect(s, "[button] Register", "密码不能为空", (code, "123456"));
            Expect(s, "[button] Register", "Invalid phone number", (pwd, "Passw0rd1"));
            // The phone is fixed to eleven digits here, so the mismatched confirmation is the only
            // fault left.
            Expect(s, "[button] Register", "The passwords do not match", (phone, "13800138000"), (sure, "Passw0rd2"));
            // Eight digits with no letter are long enough but break the password rules.
            Expect(s, "[button] Register", "Password does not meet the rules", (pwd, "12345678"), (sure, "12345678"));
            // None of the rejected attempts may have created the account.
            Assert.Null(UserOf("13800138000"));
            s.Run("back");

            s.Tap("Forgot password?");
            var (phone2, pwd2, sure2) = (s.No("(Phone number)"), s.No("(Reset password)"), s.No("(确认密码)"));
            Expect(s, "[button] Send code", "Please enter your phone number");
            Expect(s, "[button] Reset password", "两次输入的密码不一致", (phone2, "13800138000"), (pwd2, "Reset333x"), (sure2, "Reset333y"));
        }

        [Fact]
        public void TheSettingsPagesCheckTheirInputs()
        {
            using var s = new Session();
            var phone = SignIn(s);
            OpenSettings(s);
            s.Tap("Change password");
            var (code, pwd, sure) = (s.No("(Verification code)"), s.No("(New password)"), s.No("(Confirm password)"));
            // With all three fields empty the page reports them together in one message.
            Expect(s, "[button] Reset password", "验证码,新密码,确认新密码,不能为空。");
            Expect(s, "[button] Reset password", "The passwords do not match", (code, "000000"), (pwd, "NewPass22"), (sure, "NewPass23"));
            // Ab1 fails on length before the rules are checked; abcdefgh then passes the length
            // check but breaks the rules.
            Expect(s, "[button] Reset password", "密码长度不正确", (pwd, "Ab1"), (sure, "Ab1"));
            Expect(s, "[button] Reset password", "Password does not meet the rules", (pwd, "abcdefgh"), (sure, "abcdefgh"));
            // The inputs now pass the page's checks, so 000000 reaches the server, which refuses
            // it because no type 19 code was sent.
            Expect(s, "[button] Reset password", "短信验证码错误", (pwd, "NewPass22"), (sure, "NewPass22"));
            s.Run("back");

            s.Tap("Delete account");
            var (phone2, code2) = (s.No("(Phone number or username)"), s.No("(Verification code)"));
            // Submit starts disabled while both fields are empty.
            Assert.Contains("[button off] Submit", s.Screen);
            // A number starting with 2 fails the page's format check.
            Expect(s, "[button] Submit", "手机号格式不正确！", (phone2, "23800138000"), (code2, "123456"));
            Expect(s, "[button] Submit", "验证码错误", (phone2, phone));
            // A refused cancellation must leave the account in place.
            Assert.NotNull(UserOf(phone));
            s.Run("back");
            s.Run("back");
            // Two backs return to the main page, where the advert is shown again and must be
            // closed.
            Dismiss(s, "AdPopup");

            s.Tap("[button] DefaultAvatar");
            s.Tap("[tap] Nickname");
            // Done with the name unchanged does not save; clearing the entry then asks for a name.
            Expect(s, "[tap] Done", "Nothing changed");
            Expect(s, "[tap] Done", "Please enter a name", (s.No("[entry]"), ""));
        }
    }
}
