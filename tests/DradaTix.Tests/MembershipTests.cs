/*
 * UI tests for membership, purchases, cloud space, tasks, invitations and ratings, each run
 * against a fresh Session and the test server. Start signs in a new user, dismisses the first-run
 * popup and sets the app's advert preference on the main thread. The tests then put records on the
 * server through OnServer, move through the Me tab, and check both the screen and the server's
 * state. User and LastOrder read that state back by phone number. The payments in these tests end
 * unpaid. Eventually waits for changes that reach the app's user object only after a refresh.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DradaTix.Utils;
using StandInServer;
using Xunit;
using static DradaTix.Tests.Session;

namespace DradaTix.Tests
{
    public class MembershipTests
    {
        static ServerState Server => Session.Server;

        /// <summary>
        /// Single throws unless exactly one server user has this phone.
        /// </summary>
        static ServerUser User(string phone) => OnServer(s => s.Users.Single(u => u.Phone == phone));

        // A new user signed in, past the first-run popup, who has said no to the home page's advert.
        static Session Start(out string phone, params string[] args)
        {
            // Any args are passed on to Session, as the rating test does to set the device
            // manufacturer.
            var s = new Session(null, args);
            phone = s.SignIn();
            s.Tap("tgbtn");
            // The preference is written through Phone.OnMain, on the app's main thread.
            s.Phone.OnMain(() => PreferenceManager.AdIsRember = false);
            return s;
        }

        // A finished model of this type on the server, downloaded and opened, with its export popup.
        static void OpenExport(Session s, string phone, string type)
        {
            var zip = new MemoryStream();
            // leaveOpen is true, so the memory stream survives when the archive is disposed and
            // ToArray below gets the finished zip.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var entry = new StreamWriter(archive.CreateEntry("1.jpg").Open()))
                entry.Write("photo");
            var user = User(phone);
            OnServer(x =>
            {
                // The project is created finished and downloadable. The home list shows it with
                // the name Bust and "Ready to download".
                x.Projects.Add(new ServerProject { FpId = ServerState.NewId(), UserId = user.Id, Name = "Bust", Type = type, CreatedMs = ServerState.NowMs,
                    Archive = Modelling.Build(zip.ToArray(), new byte[] { 1 }), CanDownload = true, Description = 1 });
                return 0;
            });
            // Sleeping and then resuming the app happens after the project exists, and the list is
            // read only then.
            s.Run("sleep");
            s.Run("resume");
            // The first tap downloads the model. The same entry then reads "Ready to view", and
            // the second tap opens it.
            s.Tap("Bust | Ready to download");
            s.Tap("Bust | Ready to view");
            s.Tap("EditExport");
            s.WaitFor("(ExportPopup)");
        }

        // Pays in the payment popup: the order string comes from the server, the payment stand-in answers unpaid.
        static void PayNow(Session s)
        {
            // Tap returns the screen once the tap settles, so the payment popup and the loading
            // indicator must both be gone in that one snapshot.
            var screen = s.Tap("[button] Pay now");
            Assert.Contains("~ [alipay] not paid", screen);
            Assert.DoesNotContain("(ActivityIndicatorPopup)", screen);
            Assert.DoesNotContain("(PayPopup)", screen);
        }

        /// <summary>
        /// Last throws when the user has no orders, so callers read it only after a payment was
        /// started.
        /// </summary>
        static Order LastOrder(string phone) => OnServer(x => x.Orders.Last(o => o.UserId == x.Users.Single(u => u.Phone == phone).Id));

        // Waits until the app's user holds what the condition asks.
        static void Eventually(Session s, Func<DradaTix.User, bool> condition)
        {
            // Polls every 50 ms for up to ten seconds and reads User.Instance on the app's main
            // thread. On timeout the assert message carries the current screen.
            var end = DateTime.UtcNow.AddSeconds(10);
            while (!s.Phone.OnMain(() => condition(DradaTix.User.Instance)))
            {
                Assert.True(DateTime.UtcNow < end, s.Screen);
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void PersonalPageShowsTheUnpaidMemberAndTheSpace()
        {
            using var s = Start(out var phone);
            var user = User(phone);
            OnServer(x => user.Tasks.Add(5));
            s.Tap("[tap] (icon) | Me");
            s.Tap("[button] ChangeID");
            s.WaitFor("[tap] Not a VIP");
            // With no nickname set, the phone number stands in the nickname line and again in the
            // numbered line on the Me tab.
            Assert.Contains($"[tap] Nickname | {phone}", s.Screen);
            Assert.Contains("[button] DefaultAvatar", s.Screen);
            s.Run("back");
            // Compare 1.10GB here, with task 5 on the server, to 1024.00MB in the cloud-space
            // test, where no task was added.
            s.WaitFor("[tap] 0.00B / 1.10GB | cloud space");
            Assert.Contains($"3. {phone}", s.Screen);
        }

        [Fact]
        public void MembershipPageShowsItsAddressAndCookiesAndTheProfileRefreshesWhenItCloses()
        {
            using var s = Start(out var phone);
            s.Tap("[tap] (icon) | Me");
            var web = s.Tap("Upgrade membership");
            // The token is read on the main thread to compare with the cookie string the web view
            // receives.
            var token = s.Phone.OnMain(() => DradaTix.User.Instance.Token);
            // The page address comes from the DRADATIX_MEMBER_URL environment variable. The
            // nickName cookie carries the phone number because no nickname is set.
            Assert.Contains($"[web] {Environment.GetEnvironmentVariable("DRADATIX_MEMBER_URL")} | cookies: token={token}; nickName={phone}; icon=DefaultAvatar", web);
            var user = User(phone);
            // The nickname is changed on the server while the web page is open. It shows on the Me
            // tab after going back, so the profile was loaded again.
            OnServer(x => user.NickName = "Ann");
            s.Run("back");
            s.WaitFor("3. Ann");
        }

        [Fact]
        public void CloudSpacePurchaseEndsUnpaid()
        {
            using var s = Start(out var phone);
            s.Tap("[tap] (icon) | Me");
            s.Tap("[tap] Cloud storage plans");
            s.WaitFor("[tap] 100GB | 88元/年");
            s.Tap("[tap] 100GB | 88元/年");
            var pay = s.Tap("[button] Buy storage");
            // The pay popup shows the plan's price and name and offers Alipay.
            Assert.Contains("￥88", pay);
            Assert.Contains("100GB云空间", pay);
            Assert.Contains("[tap] Alipay", pay);
            PayNow(s);
            var order = LastOrder(phone);
            // The order records goods id 82 and stays unpaid.
            Assert.Equal((82, false), (order.GoodsId, order.Paid));
            s.Run("back");
            s.WaitFor("[tap] 0.00B / 1024.00MB | cloud space");
        }

        [Fact]
        public void BoosterPacksListTheServersExportPackages()
        {
            using var s = Start(out var phone);
            var user = User(phone);
            // 86400000 ms is one day, so the package ends thirty days from now. A package of model
            // type 5 is shown as subject exports.
            OnServer(x => { user.Packages.Add(new ExportPackage { ModelType = 5, ExportNum = 3, EndMs = ServerState.NowMs + 86400000L * 30, Source = "赠送" }); return 0; });
            s.Tap("[tap] (icon) | Me");
            s.Tap("[button] ChangeID");
            s.Tap("[tap] Exports left");
            s.WaitFor("Subject exports: 3 left");
            s.Tap("[tap] Package details");
            // The detail line joins the type label with the package's Source text.
            s.WaitFor("主体赠送");
            Assert.Contains("3次", s.Screen);
        }

        [Fact]
        public void SixteenYuanExportEndsUnpaid()
        {
            using var s = Start(out var phone);
            OpenExport(s, phone, "5");
            var pay = s.Tap("¥16 per model");
            Assert.Contains("￥16", pay);
            PayNow(s);
            var order = LastOrder(phone);
            // Goods id 132 is recorded unpaid, and the app's export count stays 0 because nothing
            // was bought.
            Assert.Equal((132, false), (order.GoodsId, order.Paid));
            Assert.Equal(0, DradaTix.User.Instance.MainExportNumber);
        }

        [Fact]
        public void EmbedCodePurchaseEndsUnpaid()
        {
            using var s = Start(out var phone);
            // The user is made paid before the export popup opens, so "VIP members" leads straight
            // to the format list.
            Server.MakePaid(phone);
            OpenExport(s, phone, "4");
            s.Tap("VIP members");
            s.WaitFor("(ExportFormatPopup)");
            s.Run("back");
            s.Tap("EditExport");
            var pay = s.Tap("Unlock embed code");
            Assert.Contains("￥9.9", pay);
            PayNow(s);
            var order = LastOrder(phone);
            // The embed-code order is identified by its Kind, not by a goods id.
            Assert.Equal(("fp-share", false), (order.Kind, order.Paid));
            s.Tap("EditExport");
            // The order stayed unpaid, so asking for the embed code again brings the pay popup
            // back.
            s.Tap("Unlock embed code");
            s.WaitFor("(PayPopup)");
        }

        [Fact]
        public void TaskListLoadsAndTheOfficialAccountCodeIsChecked()
        {
            using var s = Start(out var phone);
            s.Tap("[tap] (icon) | Me");
            s.Tap("[tap] Tasks");
            s.WaitFor("[tap] Rate us | +100MB cloud space");
            s.Tap("Follow our WeChat official account");
            // The entry has no placeholder, so it is addressed with empty parentheses.
            s.Type("[entry] ()", "1234");
            // A wrong code gives a toast in the screen returned by the tap.
            Assert.Contains("~ [toast] Wrong verification code", s.Tap("[button] OK"));
            s.Tap("Follow our WeChat official account");
            s.Type("[entry] ()", "8013");
            s.Tap("[button] OK");
            // After the second code is accepted, the task list shows 300MB.
            s.WaitFor("300MB");
            var lines = s.Screen.Split('\n').ToList();
            // The Done button is rendered on the line just after the task's title, so that next
            // line is checked.
            Assert.Contains("[button] Done", lines[lines.FindIndex(l => l.Contains("Follow our WeChat official account")) + 1]);
            // The server now lists task 5 as completed for this user.
            Assert.Contains(5, User(phone).Tasks);
        }

        [Fact]
        public void InviteFriendsListsSharesAndVerifiesAFriendsCode()
        {
            using var s = Start(out var phone);
            var me = User(phone);
            // The first user supplies a valid code. The second is already invited by this user,
            // which makes the count read 1.
            var friend = OnServer(x => x.AddUser(Session.NewPhone(), "Passw0rd1", "Friend"));
            OnServer(x => x.AddUser(Session.NewPhone(), "Passw0rd1", "Bob").InvitedBy = me.Id);
            s.Tap("[tap] (icon) | Me");
            s.Tap("Invite friends");
            s.WaitFor("当前邀请人数：1");
            Assert.Contains("Bob", s.Screen);
            s.Tap("[button] InviteFriendNow");
            // The share opened with the Session button carries the user's own share code.
            Assert.Contains($"code={me.ShareCode}", s.Tap("[button] Session"));
            s.Run("back");
            // The invite entry is found by its placeholder here, and by its text abc when it is
            // retyped below.
            s.Type("(填写好友邀请码)", "abc");
            // abc is refused with the format toast, while the six-letter code in the later test
            // reaches the not-found check.
            Assert.Contains("~ [toast] 邀请码格式不正确！", s.Tap("[button] SendBtn"));
            s.Type("[entry] abc", friend.ShareCode);
            Assert.Contains("~ [toast] 提交成功", s.Tap("[button] SendBtn"));
            // Submitting the friend's code makes the friend this user's inviter on the server.
            Assert.Equal(friend.Id, me.InvitedBy);
        }

        [Fact]
        public void RatingTwoStarsSendsFeedback()
        {
            using var s = Start(out var phone);
            s.Tap("[tap] (icon) | Me");
            s.Tap("[tap] Settings");
            s.Tap("Rate us");
            // Two stars lead to a text editor and not to a store.
            s.Run("tap 2");
            s.Type("[editor]", "识别不准");
            Assert.Contains("~ [toast] 反馈成功", s.Tap("[button] 提交"));
            var feedback = OnServer(x => x.Feedbacks.Last());
            // The server's newest feedback belongs to this user and holds the typed text.
            Assert.Equal((User(phone).Id, "识别不准"), (feedback.UserId, feedback.Content));
        }

        [Fact]
        public void WithdrawShowsTheRefusedAlipayAuthorisation()
        {
            using var s = Start(out _);
            s.Tap("[tap] (icon) | Me");
            s.Tap("Invite friends");
            s.Tap("[button] WithdrawalNow");
            var screen = s.Tap("[tap] 唤起支付宝获取授权");
            // The authorisation request is answered as refused, and the app then shows its failure
            // toast.
            Assert.Contains("~ [alipay] authorisation refused", screen);
            Assert.Contains("~ [toast] 支付宝授权失败", screen);
        }

        [Fact]
        public void VipInfoFormsGiveTheMemberTypeAndItsLabels()
        {
            using var s = Start(out var phone);
            var user = User(phone);
            // Refresh changes the server's user, then leaves and reopens the personal page so the
            // app loads the profile again.
            void Refresh(Action change)
            {
                OnServer(x => { change(); return 0; });
                s.Run("back");
                s.Tap("[button] ChangeID");
            }
            s.Tap("[tap] (icon) | Me");
            s.Tap("[button] ChangeID");
            s.WaitFor("[tap] Not a VIP");
            Assert.Equal(MemberType.None, s.Phone.OnMain(() => DradaTix.User.Instance.MemberType));

            // A trial user created twenty days ago is labelled "Standard user".
            Refresh(() => (user.Trial, user.CreatedMs) = (true, ServerState.NowMs - 20 * 86400000L));
            Eventually(s, u => u.ExperienceVip == "Standard user");
            // The same trial user created just now gets an empty label.
            Refresh(() => user.CreatedMs = ServerState.NowMs);
            Eventually(s, u => u.ExperienceVip == "");

            // A VIP that ended a second ago gives the expired texts and no member type.
            Refresh(() => (user.Trial, user.Vips) = (false, new() { new Vip { VipDescribe = "钻石VIP", StartMs = 0, EndMs = ServerState.NowMs - 1000 } }));
            Eventually(s, u => u.ExperienceVip == "VIP expired" && u.OpenVipDescribe == "Your VIP has expired. Renew now");
            Assert.Equal(MemberType.None, s.Phone.OnMain(() => DradaTix.User.Instance.MemberType));

            // After MakePaid and a VIP ending in thirty days, the member type is Monthly.
            Server.MakePaid(phone, "钻石VIP", 5);
            Refresh(() => user.Vips.Add(new Vip { VipDescribe = "黄金VIP", StartMs = 0, EndMs = ServerState.NowMs + 30 * 86400000L }));
            Eventually(s, u => u.MemberType == MemberType.Monthly && u.OpenVipDescribe == "Enjoy your VIP benefits");
            // The end date is formatted yyyy-MM-dd from the test machine's own clock.
            s.WaitFor($"[tap] VIP until: | {DateTime.Now.AddDays(30):yyyy-MM-dd}");
        }

        [Fact]
        public void ExportsOfAnUnpaidUserLeadToTheMembershipPage()
        {
            using var s = Start(out var phone);
            var user = User(phone);
            // The package grants two subject exports and ends in a day.
            OnServer(x => { user.Packages.Add(new ExportPackage { ModelType = 5, ExportNum = 2, EndMs = ServerState.NowMs + 86400000L, Source = "赠送" }); return 0; });
            s.Tap("[tap] (icon) | Me");
            s.Tap("[button] ChangeID");
            s.Run("back");
            s.Tap("[tap] (icon) | Home");
            OpenExport(s, phone, "5");
            // The embed code is refused with a toast while the model is locked.
            Assert.Contains("~ [toast] Unlock the model first", s.Tap("Unlock embed code"));
            s.Tap("¥16 per model");
            s.WaitFor(": no exports left. Open a membership?");
            // Answering yes to the membership question opens the membership page and places no
            // order for the user.
            s.Run("answer yes");
            s.WaitFor($"[web] {Environment.GetEnvironmentVariable("DRADATIX_MEMBER_URL")}");
            Assert.DoesNotContain(OnServer(x => x.Orders.ToList()), o => o.UserId == user.Id);
        }

        [Fact]
        public void InviteCodesAreCheckedByTheServerAndTakenOnce()
        {
            using var s = Start(out var phone);
            var me = User(phone);
            s.Tap("[tap] (icon) | Me");
            s.Tap("Invite friends");
            s.Type("(填写好友邀请码)", "ABCDEF");
            // A code of the right form that no user holds is refused with its own toast.
            Assert.Contains("~ [toast] 邀请码不存在", s.Tap("[button] SendBtn"));
            s.Type("[entry]", me.ShareCode);
            // Entering the user's own code gives a different refusal.
            Assert.Contains("~ [toast] 不能填写自己的邀请码", s.Tap("[button] SendBtn"));
            var friend = OnServer(x => x.AddUser(Session.NewPhone(), "Passw0rd1", "Friend"));
            // Once the server records an inviter, the page is reopened.
            OnServer(x => me.InvitedBy = friend.Id);
            s.Run("back");
            s.Tap("Invite friends");
            s.WaitFor("当前邀请人数");
            // The one-second wait lets the page finish loading before the absence of the code
            // entry is asserted.
            s.Run("wait 1");
            Assert.DoesNotContain("[entry]", s.Screen);
        }

        [Fact]
        public void FourOrFiveStarsMarkTheAppScoredAndOpenTheStoreOfTheMaker()
        {
            using (var s = Start(out var phone))
            {
                s.Tap("[tap] (icon) | Me");
                s.Tap("[tap] Settings");
                s.Tap("Rate us");
                s.Run("tap 5");
                // With the default device, five stars open a store address through the launcher
                // and close the score popup.
                s.WaitFor("~ [launcher] https://app.mi.com/details?id=com.syrerex.dradatix&ref=search");
                Assert.DoesNotContain("(ScorePopup)", s.Screen);
                // HasScore is read from the app's preferences, and the server records task 7 for
                // the user.
                Assert.True(PreferenceManager.HasScore);
                Assert.Contains(7, User(phone).Tasks);
            }
            // Passing another manufacturer to Session makes four stars mark the app scored, yet
            // open neither the launcher nor a browser.
            using (var s = Start(out _, "--manufacturer", "Fairphone"))
            {
                s.Tap("[tap] (icon) | Me");
                s.Tap("[tap] Settings");
                s.Tap("Rate us");
                var screen = s.Run("tap 4");
                Assert.DoesNotContain("(ScorePopup)", screen);
                Assert.DoesNotContain("~ [launcher]", screen);
                Assert.DoesNotContain("~ [browser]", screen);
                Assert.True(PreferenceManager.HasScore);
            }
        }
    }
}
