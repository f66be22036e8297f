/*
 * UI tests for the help, feedback, settings, update and first-run screens. Each test drives a
 * Session by tapping and typing on the text form of the screen, then checks that text or the
 * server's records. Most tests begin with OnMeTab. Gallery puts tiny JPEG files into the phone's
 * data folder before the app uses it, and FeedbacksOf reads back what the server stored for one
 * phone number. The tests that span app restarts reuse one data folder across several Session
 * instances, so stored preferences carry from one run to the next.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using StandInServer;
using Xunit;

namespace DradaTix.Tests
{
    /// <summary>
    /// Every fact disposes its Session through using, so the app is shut down even when an
    /// assertion fails.
    /// </summary>
    public class HelpSettingsTests
    {
        // A new user signed in, past the first-run tutorial popup, on the Me tab.
        static string OnMeTab(Session s)
        {
            // SignIn returns the phone number of the new account, and the server's records are
            // later looked up by that number.
            var phone = s.SignIn();
            s.Tap("[button] tgbtn");
            s.Tap("| Me |");
            return phone;
        }

        /// <summary>
        /// Runs the query on the server through Session.OnServer. Single throws unless exactly one
        /// user has the phone, so callers pass the number SignIn returned. An empty array means
        /// nothing was sent, which the validation test relies on.
        /// </summary>
        static Feedback[] FeedbacksOf(string phone) =>
            Session.OnServer(s => s.Feedbacks.Where(f => f.UserId == s.Users.Single(u => u.Phone == phone).Id).ToArray());

        static void Gallery(Session s, int photos)
        {
            // The tests call this before signing in, so the photos are in place before any upload
            // button is tapped.
            Directory.CreateDirectory(Path.Combine(s.Data, "gallery"));
            // The files are named p1.jpg upward, and each holds the JPEG start and end markers
            // around one byte equal to its index. Gallery(s, 0) would create only the empty
            // folder.
            for (var i = 1; i <= photos; i++)
                File.WriteAllBytes(Path.Combine(s.Data, "gallery", $"p{i}.jpg"), new byte[] { 0xFF, 0xD8, (byte)i, 0xFF, 0xD9 });
        }

        [Fact]
        public void SearchTheHelpForAWordAndOpenAnAnswer()
        {
            using var s = new Session();
            OnMeTab(s);
            s.Tap("[tap] Help and feedback");
            // The search page's marker is matched exactly as the screen spells it, SeachHelp.
            s.Tap("[entry] (输入关键词搜索)");
            s.WaitFor("== (SeachHelp) ==");
            s.Type("[entry] (输入关键词搜索)", "格式");
            // Once text is typed, an entry is listed on the screen by that text, so the enter
            // action addresses it as [entry] 格式 and no longer by its placeholder.
            s.Do("enter", "[entry] 格式");
            s.Tap("[tap] 可以导出哪些格式？");
            s.WaitFor("== (WebPage) ==");
            Assert.Matches(@"\[web\] http://127\.0\.0\.1:\d+/help/5\b", s.Screen);
        }

        [Fact]
        public void TheMeTabShowsItsTitleAndTheOnlineHelpKeepsTheSpacesBetweenItsPieces()
        {
            using var s = new Session();
            OnMeTab(s);
            // Screen items carry a leading number, so the page title reads as "1. My account".
            s.WaitFor("1. My account");
            s.Tap("[tap] Online help");
            // The whole sentence must appear in one piece, which fails if the text pieces were
            // joined without their spaces.
            s.WaitFor("Need help? Add our customer service on WeChat.");
        }

        [Fact]
        public void AHelpCategoryListsAndSearchesOnlyItsOwnQuestions()
        {
            using var s = new Session();
            OnMeTab(s);
            s.Tap("[tap] Help and feedback");
            s.Tap("[tap] 全部问题");
            s.WaitFor("== (AllHelp) ==");
            // The list shows questions of this category and none containing a word from another
            // category.
            s.WaitFor("如何注销账号？");
            Assert.Contains("忘记密码怎么办？", s.Screen);
            Assert.DoesNotContain("建模", s.Screen);
            s.Type("[entry] (输入关键词搜索)", "导出");
            s.Tap("[tap] 搜索");
            // A word that occurs only outside the category leaves no [item] at all.
            Assert.DoesNotContain("[item]", s.Screen);
            // The entry is now addressed by its previous text, 导出, and retyping replaces that
            // text.
            s.Type("[entry] 导出", "注销");
            s.Tap("[tap] 搜索");
            s.WaitFor("如何注销账号？");
            Assert.DoesNotContain("忘记密码怎么办？", s.Screen);
        }

        [Fact]
        public void SendFeedbackWithTwoImages()
        {
            using var s = new Session();
            Gallery(s, 2);
            var phone = OnMeTab(s);
            s.Tap("[tap] Help and feedback");
            s.Tap("[tap] Feedback");
            // Each tap on the upload button adds one image, so two taps give the two images
            // checked below.
            s.Tap("[button] UplodFeed");
            s.Tap("[button] UplodFeed");
            s.Type("[editor] (Your comments)", "导出的模型没有纹理");
            // The second editor is found by the start of its placeholder alone, and the address
            // typed here passes the app's e-mail check.
            s.Type("[editor] (问题的后续", "li.me@mail.example.com.cn");
            s.Tap("[button] Submit");
            s.WaitFor("[toast] 反馈成功");
            var f = Assert.Single(FeedbacksOf(phone));
            // Text, e-mail and image count are compared as one tuple, so a mismatch in any of them
            // fails the test.
            Assert.Equal(("导出的模型没有纹理", "li.me@mail.example.com.cn", 2), (f.Content, f.Email, f.Images.Count));
            // LogFile holds a zip archive made by the app and is opened in memory.
            using var logs = new ZipArchive(new MemoryStream(f.LogFile));
            // At least one entry named with eight digits and .log must contain the sign-in line,
            // which shows the app attached its log from this session.
            Assert.Contains(logs.Entries, e => Regex.IsMatch(e.Name, @"^\d{8}\.log$") && new StreamReader(e.Open()).ReadToEnd().Contains("登录成功"));
        }

        // The app's checks: text is required, an e-mail must fit its pattern, at most four images; nothing is sent.
        [Fact]
        public void FeedbackChecksShowTheAppsMessages()
        {
            using var s = new Session();
            // Five photos, one more than the four the app allows.
            Gallery(s, 5);
            var phone = OnMeTab(s);
            s.Tap("[tap] Help and feedback");
            s.Tap("[tap] Feedback");
            // Submitting with nothing typed triggers the empty-text toast first.
            s.Tap("[button] Submit");
            s.WaitFor("[toast] 问题描述不能为空！");
            s.Type("[editor] (Your comments)", "无法登录");
            // With text present, the next rejection can only come from the e-mail check, and this
            // address fails it.
            s.Type("[editor] (问题的后续", "me@example");
            s.Tap("[button] Submit");
            s.WaitFor("[toast] 邮箱格式错误！");
            for (var i = 0; i < 4; i++)
                s.Tap("[button] UplodFeed");
            // Four taps fill the limit. Each added image shows the first photo's path, so the path
            // must occur four times.
            Assert.Equal(4, Regex.Matches(s.Screen, @"gallery/p1\.jpg").Count);
            // Tap returns the screen after the tap, so the fifth-image toast is checked in that
            // snapshot.
            Assert.Contains("[toast] 最多上传4张图片！", s.Tap("[button] UplodFeed"));
            Assert.Empty(FeedbacksOf(phone));
        }

        [Fact]
        public void ClearTheCacheAndCheckForAnUpdate()
        {
            using var s = new Session();
            OnMeTab(s);
            var cached = Path.Combine(s.Data, "cache", "20240101", "photos.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(cached));
            // 3 * 1024 * 1024 = 3,145,728 bytes shows as 3.00MB, so the page counts a megabyte as
            // 1024 * 1024 bytes.
            File.WriteAllBytes(cached, new byte[3 * 1024 * 1024]);
            s.Tap("[tap] Settings");
            s.Tap("[tap] Storage");
            s.WaitFor("Cache size：3.00MB");
            s.Tap("[button] Clear cache");
            s.Run("back");
            // The storage page is opened again, so the size shown is read after the clear.
            s.Tap("[tap] Storage");
            s.WaitFor("Cache size：0.00MB");
            Assert.False(File.Exists(cached));
            s.Run("back");
            s.Tap("[tap] Check for updates");
            // The server's version is left at 1.0, the value the update test restores, and the app
            // reports 1.0.0. Compared as numbers these are equal, so no update is offered.
            s.WaitFor("[toast] 已是最新版");
        }

        // Clearing the cache removes the log folder that feedback reads.
        [Fact]
        public void FeedbackIsSentAfterTheCacheIsCleared()
        {
            using var s = new Session();
            var phone = OnMeTab(s);
            s.Tap("[tap] Settings");
            s.Tap("[tap] Storage");
            // Clearing the cache happens before any feedback is written.
            s.Tap("[button] Clear cache");
            s.Run("back");
            // The second back returns to the main page, where the advert popup shows and needs one
            // more back to close.
            s.Run("back");
            s.WaitFor("== popup (AdPopup) ==");
            s.Run("back");
            s.Tap("[tap] Help and feedback");
            s.Tap("[tap] Feedback");
            // There are no images and no e-mail, so this only checks that feedback with text alone
            // succeeds once the logs are gone.
            s.Type("[editor] (Your comments)", "清除缓存后无法反馈");
            s.Tap("[button] Submit");
            s.WaitFor("[toast] 反馈成功");
            Assert.Single(FeedbacksOf(phone));
        }

        // Versions compare as numbers; an ignored version silences the automatic check (not the user's own) until a newer one comes.
        [Fact]
        public void AnUpdateIsOfferedUnlessItsVersionIsIgnored()
        {
            // One data folder is shared by the three sessions below, so the ignored version stored
            // in the first is still present in the later ones.
            var data = Session.NewDataFolder();
            try
            {
                using (var s = new Session(data))
                {
                    OnMeTab(s);
                    s.Tap("[tap] Settings");
                    // Server.ApkVersion is static and shared across the test process, which is why
                    // the finally block restores it.
                    Session.Server.ApkVersion = "1.0.10";
                    s.Tap("[tap] Check for updates");
                    s.WaitFor("== popup (UpdatePopup) ==");
                    Assert.Contains("1.0.10", s.Screen);
                    // The box is ticked before the popup is closed, which marks 1.0.10 as ignored.
                    s.Tap("[ ]");
                    s.Tap("[button] 以后再说");
                    // A check the user starts still shows the popup for the ignored version.
                    s.Tap("[tap] Check for updates");
                    s.WaitFor("== popup (UpdatePopup) ==");
                    s.Run("back");
                    // As numbers 1.0.9 is older than the ignored 1.0.10, though as text "1.0.9"
                    // sorts after "1.0.10". So only a numeric comparison keeps the popup away
                    // below.
                    Session.Server.ApkVersion = "1.0.9";
                    s.Tap("[button] Log out");
                    s.WaitFor("== (LoginPage) ==");
                    // The one-second wait gives an automatic check time to show a popup before its
                    // absence is asserted.
                    s.Run("wait 1");
                    Assert.DoesNotContain("UpdatePopup", s.Screen);
                }
                // 1.1 is newer than the ignored 1.0.10, so a fresh start on the same data offers
                // it without any tap.
                Session.Server.ApkVersion = "1.1";
                using (var s = new Session(data))
                {
                    s.WaitFor("== popup (UpdatePopup) ==");
                    Assert.Contains("1.1", s.Screen);
                }
                // Once the app is updated past the ignored version, its own version is no update.
                Xamarin.Essentials.Platform.AppVersion = Session.Server.ApkVersion = "1.1.0";
                using (var s = new Session(data))
                {
                    s.WaitFor("== (LoginPage) ==");
                    s.Run("wait 1");
                    Assert.DoesNotContain("UpdatePopup", s.Screen);
                }
            }
            finally { (Session.Server.ApkVersion, Xamarin.Essentials.Platform.AppVersion) = ("1.0", "1.0.0"); }
        }

        [Fact]
        public void TheTutorialShowsOnceAfterLoginAndTheAdUntilNotWanted()
        {
            var data = Session.NewDataFolder();
            using (var s = new Session(data))
            {
                s.SignIn();
                // ckbtn dismisses the first-run popup, and the tutorial page follows only after
                // it.
                s.Tap("[button] ckbtn");
                s.WaitFor("== (TutorialPage) ==");
                s.Tap("[button] NextStepBtn");
                s.Tap("[button] SkipBtn");
                s.WaitFor("== popup (AdPopup) ==");
                // Tapping the advert image opens a page whose address contains /member/.
                s.Tap("/files/ad.png");
                s.WaitFor("/member/");
            }
            using (var s = new Session(data))
            {
                // The second start shows the advert again because it was not yet declined, and
                // "不再提示" declines it.
                s.WaitFor("== popup (AdPopup) ==");
                s.Tap("[tap] 不再提示");
            }
            using (var s = new Session(data))
            {
                s.WaitFor("== (MainPage) ==");
                s.Run("wait 1");
                // On the third start the screen text begins with the main page and no popup heads
                // it.
                Assert.StartsWith("== (MainPage) ==\n", s.Screen);
            }
        }

        [Fact]
        public void TheGuideMovesOnByItselfFromItsLastSlide()
        {
            using var s = new Session();
            // A new install first answers the 同意 button, which leads into the guide carousel.
            s.Tap("[button] 同意");
            // Three left swipes reach the last slide.
            for (var i = 0; i < 3; i++)
                s.Do("swipe", "[carousel", "left");
            // The start button is matched only by the start of its label.
            s.WaitFor("[button] Start now（");
            // No tap follows, and the login page must appear within the longer wait of 6 given to
            // WaitFor.
            s.WaitFor("== (LoginPage) ==", 6);
        }
    }
}
