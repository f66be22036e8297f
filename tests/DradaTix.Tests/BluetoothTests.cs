using System.Linq;
using DradaTix.Data;
using DradaTix.Models;
using DradaTix.ViewModels;
using DradaTix.Views;
using Xunit;

namespace DradaTix.Tests
{
    public class BluetoothTests
    {
        const string Turntable = "Cyvolor-DradaTix-T1";

        // From the home page: a new object project, single- or multi-view, which opens the scanning page.
        static void CreateObjectProject(Session s, string name, bool multiView)
        {
            // A first-run popup may cover Home; its button is tapped only when the popup's marker
            // is on screen, so the helper also works once the popup is gone.
            if (s.Screen.Contains("(FirstCyvoLorPopup)"))
                s.Tap("[button] tgbtn");
            s.Tap("[tap] Object");
            s.Tap(multiView ? "[tap] Multi-view" : "[tap] Single-view");
            s.Tap("[button] Start modelling");
            s.Type("[entry] ()", name);
            s.Tap("[button] OK");
            // Blocks until the scanning page is pushed, so ShortRecordings can then find it on the
            // navigation stack.
            s.WaitFor("== (ScanningPage) ==");
        }

        // Each recording lasts a few seconds (one by default) instead of the mode's 27.
        static void ShortRecordings(Session s, int seconds = 1) => s.Phone.OnMain(() =>
            ((ScanningViewModel)s.Phone.App.MainPage.Navigation.NavigationStack.OfType<ScanningPage>().Last().BindingContext).ScanTool.time = seconds);

        [Fact]
        public void BluetoothPageFindsAndConnectsTheTurntable()
        {
            using var s = new Session(null, "--turntable", "T1");
            s.SignIn();
            CreateObjectProject(s, "cup", false);
            s.Tap("[tap] (icon)");
            s.Tap("[tap] Connect");
            // Connect first raises a permission alert; the Bluetooth page opens only after it is
            // answered yes.
            s.WaitFor("alert: 权限提示");
            s.Run("answer yes");
            s.WaitFor("== (BluetoothPage) ==");
            s.Run("show");
            s.Tap("[button] 搜索DradaTix");
            s.Tap(Turntable);
            s.WaitFor("[toast] Connected:" + Turntable);
            s.WaitFor("[tap] 已连接");
        }

        [Fact]
        public void MultiViewScanTurnsTheTurntableEachPassThenQueuesTheUpload()
        {
            using var s = new Session(null, "--turntable", "T1");
            s.SignIn();
            CreateObjectProject(s, "vase", true);
            s.Tap("[button] Search: DradaTix");
            s.Tap(Turntable);
            s.WaitFor("[toast] Connected:" + Turntable);
            // Must run after CreateObjectProject, since it reads the view model of the scanning
            // page already on the stack.
            ShortRecordings(s, 3);
            s.Tap("[button] Shooting");
            s.WaitFor("[turntable] wrote 38");
            // A tap while the pass records is dropped and counts as no pass.
            s.Tap("[button] Shooting");
            s.WaitFor("[toast] Scanning, please wait");
            s.WaitFor("[toast] First pass complete");
            // After the first pass the app stays on the scanning page for the next one.
            Assert.Contains("== (ScanningPage) ==", s.Screen);
            s.Tap("[button] Shooting");
            s.WaitFor("[turntable] wrote 38");
            s.WaitFor("[toast] Uploading. Please keep the app open.");
            // Runs on the main thread because it reads the app's user and database state; the
            // queued upload must carry the project's fingerprint and the whole-object type.
            Assert.True(s.Phone.OnMain(() =>
            {
                var fp = DradaTix.User.Instance.Projects.First(p => p.Name == "vase").FpMD5;
                return DatabaseContext.Instance.Uploads.Any(u => u.FpMd5 == fp && u.Type == ProjectType.AllObject);
            }));
        }

        [Fact]
        public void WithoutTheTurntableTheScanAsksToOpenBluetooth()
        {
            using var s = new Session();
            s.SignIn();
            CreateObjectProject(s, "cup", false);
            s.Tap("[button] Search: DradaTix");
            // With no turntable offered, the search lists nothing carrying the device name.
            Assert.DoesNotContain("Cyvolor", s.Screen);
            s.Tap("[tap] (icon)");
            s.Tap("[button] Shooting");
            s.WaitFor("[toast] Please turn on Bluetooth");
            Assert.DoesNotContain("[camera] recording", s.Screen);
        }

        [Fact]
        public void TheSavedTurntableReconnectsAndAnOffAdapterDropsItUntilAllowedOn()
        {
            // The same data folder goes to both sessions, so what the first saves, such as the
            // chosen turntable, carries into the second.
            var data = Session.NewDataFolder();
            using (var s = new Session(data, "--turntable", "T1"))
            {
                s.SignIn();
                CreateObjectProject(s, "cup", false);
                s.Tap("[button] Search: DradaTix");
                s.Tap(Turntable);
                s.WaitFor("[toast] Connected:" + Turntable);
            }
            using (var s = new Session(data, "--turntable", "T1"))
            {
                s.WaitFor("(AdPopup)");
                s.Tap("[tap] (icon)");
                CreateObjectProject(s, "lamp", false);
                // Creating a project reconnects the saved turntable by itself, so the connection
                // popup never appears.
                s.WaitFor("[toast] 已自动连接到：" + Turntable);
                Assert.DoesNotContain("(BlueConnectionPopup)", s.Screen);

                s.Run("bluetooth off");
                s.Tap("[button] Shooting");
                s.WaitFor("[toast] Please turn on Bluetooth");

                // The control may still read as connected or may have fallen back to Connect;
                // either label leads to the permission alert.
                s.Tap(s.Screen.Contains("[tap] 已连接") ? "[tap] 已连接" : "[tap] Connect");
                s.WaitFor("alert: 权限提示");
                s.Run("answer yes");
                s.WaitFor("== (BluetoothPage) ==");
                s.Tap("[button] 搜索DradaTix");
                s.WaitFor("An app wants to turn on Bluetooth.");
                // Refusing the enable prompt leaves the adapter off, so the search lists no
                // turntable; the next search asks again.
                s.Run("answer no");
                Assert.DoesNotContain(Turntable, s.Screen);
                s.Tap("[button] 搜索DradaTix");
                s.Run("answer yes");
                s.WaitFor(Turntable);
            }
        }
    }
}
