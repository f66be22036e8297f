/*
 * UI tests for the model viewer and editor. Downloaded creates one server project per name, all
 * sharing one archive built from a tiny photo zip and an orange cover. It also unpacks that
 * archive into the phone's models folder under each project's id. Open, Gl and Vertices read the
 * [gl] line the renderer writes to the screen. TapIcon taps an edit-toolbar icon by the label
 * under it, and Leave returns to the home list and closes popups. The facts cover gestures, face
 * deletion with undo, saving and uploading, exports, sharing, AR mode, visit-counted prompts and
 * the export gates.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using LibModel.IO;
using SkiaSharp;
using StandInServer;
using Xunit;

namespace DradaTix.Tests
{
    public class ModelViewTests
    {
        // A new user signed in, with projects on the server whose models (the stand-in's textured cube) are already
        // downloaded into the phone's models folder, so the home list shows them ready to view.
        static (Session S, string Phone, string[] Fps) Downloaded(string type = "1", params string[] names)
        {
            var s = new Session();
            var phone = s.SignIn();
            s.Tap("[button] tgbtn");
            // The cover is a 64×64 orange bitmap, encoded below as JPEG at quality 90.
            using var cover = new SKBitmap(64, 64);
            cover.Erase(SKColors.Orange);
            var source = new MemoryStream();
            // leaveOpen keeps source usable after the zip is finished, so ToArray gets the
            // complete archive.
            using (var zip = new ZipArchive(source, ZipArchiveMode.Create, true))
                using (var photo = zip.CreateEntry("photo.jpg").Open())
                    photo.WriteByte(1);
            var archive = Modelling.Build(source.ToArray(), cover.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray());
            // With no names, a single project called cube is made, which matches Open's default
            // name.
            var fps = (names.Length == 0 ? new[] { "cube" } : names).Select(name =>
            {
                // Each id is made once and used for both the server record and the extraction
                // folder.
                var fp = ServerState.NewId();
                Session.OnServer(S =>
                {
                    S.Projects.Add(new ServerProject
                    {
                        FpId = fp, UserId = S.Users.Single(u => u.Phone == phone).Id, Name = name, Type = type,
                        Description = 1, CanDownload = true, Archive = archive, CreatedMs = ServerState.NowMs,
                    });
                    return fp;
                });
                ZipFile.ExtractToDirectory(new MemoryStream(archive), Path.Combine(s.Data, "files", "models", fp));
                return fp;
            }).ToArray();
            // The app resumes only after both the server projects and the unpacked files exist.
            s.Run("resume");
            return (s, phone, fps);
        }

        static ServerProject Project(string fp) => Session.OnServer(S => S.Projects.Single(p => p.FpId == fp));

        // Opens the model from the home list and waits until its first frame is drawn.
        static void Open(Session s, string name = "cube")
        {
            s.Tap("[tap] " + name + " | ");
            // 36 vertices is the whole cube: 6 sides × 2 triangles × 3 vertices.
            s.WaitFor("[gl] 36 vertices");
        }

        /// <summary>
        /// Single throws if the screen has no [gl] line or more than one.
        /// </summary>
        static string Gl(Session s) => s.Screen.Split('\n').Single(l => l.Contains("[gl]")).Trim();

        // The vertex count drawn, once it meets the condition (the meshes are rebuilt off the main thread).
        static int Vertices(Session s, Func<int, bool> until)
        {
            // Reads the count up to 51 times, 100 ms apart, so it waits about five seconds. A
            // failure shows the last [gl] line.
            for (var i = 0; ; i++)
            {
                var n = int.Parse(Regex.Match(Gl(s), @"\[gl\] (\d+) vertices").Groups[1].Value);
                if (until(n))
                    return n;
                Assert.True(i < 50, Gl(s));
                System.Threading.Thread.Sleep(100);
            }
        }

        // Taps the icon button above the label that names it in the edit toolbar.
        static string TapIcon(Session s, string label)
        {
            var lines = s.Screen.Split('\n');
            // A toolbar label line ends in ". Select" or similar, and the icon sits on the line
            // just above it.
            var i = Array.FindIndex(lines, l => l.Trim().EndsWith(". " + label));
            Assert.True(i > 0 && lines[i - 1].Contains("[tap] (icon)"), $"no icon for {label}:\n{s.Screen}");
            // The icon line's number, the text before its first dot, is passed to "tap".
            return s.Run("tap " + lines[i - 1].Trim().Split('.')[0]);
        }

        // Goes back from the edit page to the home list; gives the screen shown first, then closes the popups on it.
        static string Leave(Session s)
        {
            s.Run("back");
            // The screen right after back is kept for the caller, because the popups it checks are
            // closed below.
            var screen = s.Screen;
            s.Run("wait 1");
            // Advert popups are declined first, then any other popup is closed with back, at most
            // five times each. A failure shows both screens.
            for (var i = 0; i < 5 && s.Screen.Contains("(AdPopup)"); i++)
                s.Tap("不再提示");
            for (var i = 0; i < 5 && s.Screen.Contains("== popup"); i++)
                s.Run("back");
            Assert.False(s.Screen.Contains("== popup"), screen + "\n---\n" + s.Screen);
            return screen;
        }

        [Fact]
        public void ADragTurnsTheModelAndAPinchZoomsIt()
        {
            var (s, _, _) = Downloaded();
            using (s)
            {
                Open(s);
                var shown = Gl(s);
                s.Do("drag", "[gl]", "100 300 200 300");
                var turned = Gl(s);
                s.Do("pinch", "[gl]", "2");
                var zoomed = Gl(s);
                Assert.NotEqual(shown, turned);
                Assert.NotEqual(turned, zoomed);
                // The line ends in 25 after the drag and in 12.5 after a pinch of 2, so the pinch
                // divides that last value: 25 / 2 = 12.5.
                Assert.EndsWith(" 25", turned);
                Assert.EndsWith(" 12.5", zoomed);
                // Neither gesture may leave an error in the phone's error list.
                Assert.Empty(s.Phone.Errors);
            }
        }

        [Fact]
        public void DeletedFacesAreSavedAndTheEditedModelIsUploaded()
        {
            var (s, _, fps) = Downloaded();
            using (s)
            {
                Open(s);
                s.Tap("EditBJ");
                TapIcon(s, "Select");
                // With Select active, the drag marks the faces under that area.
                s.Do("drag", "[gl]", "0 210 50 260");
                TapIcon(s, "Delete");
                var left = Vertices(s, n => n < 36);
                // At least one triangle remains and at least one was removed, so the count lies
                // between 3 and 33.
                Assert.InRange(left, 3, 33);
                TapIcon(s, "Undo");
                // Undo brings back all 36 vertices, and redo returns to the reduced count.
                Vertices(s, n => n == 36);
                TapIcon(s, "Redo");
                Vertices(s, n => n == left);
                TapIcon(s, "Save");
                s.WaitFor("已成功保存到本地");
                s.Run("answer yes");
                // Saving writes model.bym into the model's folder with one face per three
                // vertices. For example, 24 vertices left means 8 faces.
                Assert.Equal(left / 3, Bym.Read(Path.Combine(s.Data, "files", "models", fps[0], "model.bym")).Groups.Sum(g => g.Faces.Count));
                TapIcon(s, "Upload");
                s.Run("answer yes");
                s.WaitFor("已成功上传至云");
                var project = Project(fps[0]);
                // The upload raises the project's Version to 1 and replaces its archive with the
                // edited model.
                Assert.Equal(1, project.Version);
                var dir = Directory.CreateTempSubdirectory().FullName;
                ZipFile.ExtractToDirectory(new MemoryStream(project.Archive), dir);
                Assert.Equal(left / 3, Bym.Read(Path.Combine(dir, "model.bym")).Groups.Sum(g => g.Faces.Count));
            }
        }

        [Fact]
        public void AnUnpaidUserWhoExportsMeetsTheMembershipPrompt()
        {
            var (s, _, fps) = Downloaded();
            using (s)
            {
                Open(s);
                s.Tap("EditExport");
                s.Tap("VIP members");
                s.WaitFor("no exports left. Open a membership?");
                s.Run("answer yes");
                s.WaitFor("(WebPage)");
                Assert.Contains("/member/", s.Screen);
                // Answering yes opens the membership page, and the project stays locked.
                Assert.False(Project(fps[0]).Unlocked);
            }
        }

        [Fact]
        public void APaidUserExportsInTheCloudAndGetsTheConvertedFile()
        {
            var (s, phone, fps) = Downloaded();
            using (s)
            {
                // The user is made paid after the download and before the export popup opens.
                Session.Server.MakePaid(phone);
                Open(s);
                s.Tap("EditExport");
                s.Tap("VIP members");
                s.Tap(".OBJ");
                s.Tap("Online export");
                // Cloud conversion gets a longer wait, 15, than the other WaitFor calls.
                s.WaitFor("模型转换完毕！", 15);
                s.Tap("[tap] 线上导出");
                s.WaitFor("[share] ");
                var file = Regex.Match(s.Screen, @"\[share\] (\S+)").Groups[1].Value;
                var export = Session.OnServer(S => S.Exports.Values.Single(t => t.FpId == fps[0]));
                Assert.Equal("obj", export.Format);
                // The shared file must hash the same as the server's export zip, so it arrived
                // unchanged.
                Assert.Equal(MD5.HashData(export.Zip), MD5.HashData(File.ReadAllBytes(file)));
                using var zip = new ZipArchive(File.OpenRead(file));
                Assert.Contains(zip.Entries, e => e.Name == "model.obj");
            }
        }

        [Fact]
        public void SharingPrintsTheServersModelLinkForEachTarget()
        {
            var (s, _, fps) = Downloaded();
            using (s)
            {
                Open(s);
                s.Tap("EditShare");
                s.Tap("[button] Session");
                s.WaitFor("[wechat share] ShareModel to friends");
                // The link parameter is percent-encoded, so it is unescaped before the storage
                // path and its signature are checked.
                var link = Uri.UnescapeDataString(Regex.Match(s.Screen, @"link=(\S+)").Groups[1].Value);
                Assert.Contains($"/storage/model-{fps[0]}?sig=", link);
                s.Tap("EditShare");
                s.Tap("[button] Timeline");
                s.WaitFor("[wechat share] ShareModel to moments");
                s.Tap("EditShare");
                s.Tap("[button] QQ");
                // QQ gets a share page address with the model id and name instead of the storage
                // link.
                s.WaitFor($"[qq share] ShareModel to friends: http://manual.scanner-share.example:9999/app-share.html model={fps[0]} name=cube");
            }
        }

        [Fact]
        public void TheArModeOpensAndCloses()
        {
            var (s, _, _) = Downloaded();
            using (s)
            {
                Open(s);
                s.Tap("[tap] GlModelView");
                // The [gl] line is captured after tapping the view, to compare it once AR mode
                // closes.
                var camera = Gl(s);
                s.Tap("EditAR");
                // AR mode draws a different vertex count and matrix, both matched exactly.
                s.WaitFor("[gl] 40 vertices, matrix -1 -0 0 0 0 -1 0 0 0 0 1 0 -0 0.5 0 1");
                s.Do("drag", "[gl]", "100 100 200 200");
                // A drag in AR mode brings the hint to move the device.
                s.WaitFor("请移动设备以取得实景信息");
                s.Tap("EditAR");
                s.Tap("[tap] GlModelView");
                // After AR closes and the view is tapped again, the [gl] line is the same, so AR
                // left the viewer's camera as it was.
                Assert.Equal(camera, Gl(s));
                Assert.Empty(s.Phone.Errors);
            }
        }

        // App.ChangeMainPage counts edit-page visits per model: the satisfaction survey follows the first exit from the
        // first and the second model, the rating prompt the first exit from the third; the third edit page shown
        // brings the task guide.
        [Fact]
        public void LeavingTheEditPageBringsTheSurveyAndRatingPromptsAsVisitsAreCounted()
        {
            var (s, _, _) = Downloaded("1", "a", "b", "c", "d");
            using (s)
            {
                Open(s, "a");
                Assert.Contains("(SatisfactionPopup)", Leave(s));
                Open(s, "a");
                Assert.DoesNotContain("== popup", Leave(s));
                // b is opened by a plain tap, since the task popup appears before the first frame
                // and must be cancelled first.
                s.Tap("[tap] b | ");
                s.WaitFor("(GoTaskPopup)");
                s.Tap("[button] Cancel");
                s.WaitFor("[gl] 36 vertices");
                var b = Leave(s);
                Assert.Contains("(SatisfactionPopup)", b);
                Assert.DoesNotContain("(ScorePopup)", b);
                Open(s, "c");
                var c = Leave(s);
                Assert.Contains("(ScorePopup)", c);
                Assert.DoesNotContain("(SatisfactionPopup)", c);
                Open(s, "d");
                // A fourth model, d, brings neither prompt on its first exit.
                Assert.DoesNotContain("== popup", Leave(s));
            }
        }

        // The export popup's gates: a locked model of a subject scan with no exports left goes to the 16-yuan purchase,
        // the embed code needs an unlocked model; once paid, the unlock sticks (the next visit opens the formats at
        // once) and an embed code not bought goes to its purchase, which ends unpaid.
        [Fact]
        public void ExportFollowsTheUnlockStateAndTheExportCounts()
        {
            var (s, phone, fps) = Downloaded("5");
            using (s)
            {
                Open(s);
                s.Tap("EditExport");
                // The embed code is refused while the model is still locked.
                s.Tap("Unlock embed code");
                s.WaitFor("Unlock the model first");
                s.Tap("Unlock export");
                s.Tap("Pay now");
                s.WaitFor("[alipay] not paid");
                // The unlock purchase is recorded with goods id 132 and unpaid.
                Assert.True(Session.OnServer(S => S.Orders.Any(o => o.UserId == S.Users.Single(u => u.Phone == phone).Id && o.GoodsId == 132 && !o.Paid)));

                Session.Server.MakePaid(phone);
                s.Tap("EditExport");
                s.Tap("VIP members");
                // After MakePaid, "VIP members" unlocks the model, shows the unlock message and
                // then the formats.
                s.WaitFor("Model unlocked");
                s.WaitFor("(ExportFormatPopup)");
                s.Run("back");
                Leave(s);
                Open(s);
                s.Tap("EditExport");
                s.Tap("VIP members");
                s.WaitFor("(ExportFormatPopup)");
                Assert.DoesNotContain("Model unlocked", s.Screen);
                s.Run("back");
                s.Tap("EditExport");
                s.Tap("Unlock embed code");
                s.Tap("Pay now");
                s.WaitFor("[alipay] not paid");
                // The embed-code order is tied to this project by FpId and stays unpaid.
                Assert.True(Session.OnServer(S => S.Orders.Any(o => o.FpId == fps[0] && o.Kind == "fp-share" && !o.Paid)));
            }
        }
    }
}
