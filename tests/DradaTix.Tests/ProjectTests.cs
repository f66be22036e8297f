using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.DependencyServices;
using SkiaSharp;
using StandInServer;
using Xunit;
using static DradaTix.Tests.Session;

namespace DradaTix.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Counter shared by Name and Video; Interlocked keeps each value unique even across
        /// threads, so names such as Cup1 and Cup2 never collide and each video gets a later
        /// timestamp than the one before.
        /// </summary>
        static int names;

        internal static string Name(string prefix) => prefix + Interlocked.Increment(ref names);

        /// <summary>
        /// Latest server project with that name, or null when there is none.
        /// </summary>
        internal static ServerProject Project(string name) => OnServer(s => s.Projects.LastOrDefault(p => p.Name == name));

        // A user made on the server (with what setup adds there first), logged in through the login page, on Home.
        internal static ServerUser SignIn(Session s, Action<ServerUser> setup = null)
        {
            // The callback receives the server's new user before login, which captures it for the
            // return value and lets the caller seed projects.
            ServerUser user = null;
            s.SignIn(setup: u => { user = u; setup?.Invoke(u); });
            // Dismisses the advert shown on Home after login.
            s.Tap("[button] tgbtn");
            // The user ticks "don't show again" on the first advert.
            s.Phone.OnMain(() => Utils.PreferenceManager.AdIsRember = false);
            s.WaitFor("[button] photograph");
            return user;
        }

        internal static ServerProject AddProject(ServerUser user, string name, int description = 0, bool model = false)
        {
            // Description stays 0 unless given; the list tests show 0 as Waiting for scan, 2 as
            // Failed and 5 as Processing.
            var p = new ServerProject { FpId = ServerState.NewId(), UserId = user.Id, Name = name, Type = "4", Description = description, CreatedMs = ServerState.NowMs };
            if (model)
            {
                (p.Source, p.Cover) = (Zip(Jpeg(0)), Jpeg(1));
                // A model project gets a zipped JPEG as its source, a second JPEG as its cover and
                // an archive built from both, and is then marked downloadable with Description 1,
                // which the list shows as Ready to download.
                p.Archive = Modelling.Build(p.Source, p.Cover);
                (p.CanDownload, p.Description) = (true, 1);
            }
            Session.Server.Projects.Add(p);
            return p;
        }

        internal static byte[] Jpeg(int i)
        {
            using var bitmap = new SKBitmap(64, 48);
            // The red channel follows i, so i from 0 to 6 gives reds 0, 40 … 240 and visibly
            // different images.
            bitmap.Erase(new SKColor((byte)(i * 40), 120, 60));
            return bitmap.Encode(SKEncodedImageFormat.Jpeg, 80).ToArray();
        }

        static byte[] Zip(byte[] entry)
        {
            using var ms = new MemoryStream();
            // The entry stream closes before the archive, and the archive is disposed before
            // ToArray, because the zip's central directory is written only on dispose; reading
            // earlier would yield an incomplete zip.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create))
            using (var e = zip.CreateEntry("a.jpg").Open())
                e.Write(entry);
            return ms.ToArray();
        }

        /// <summary>
        /// CreateDirectory also returns a folder that already exists, so every call gives the same
        /// gallery path under the session's data.
        /// </summary>
        internal static string Gallery(Session s) => Directory.CreateDirectory(Path.Combine(s.Data, "gallery")).FullName;

        internal static void Photos(Session s, int count)
        {
            // Three-digit names, e.g. IMG_007 for i = 7, which a later test deletes by that name.
            for (var i = 0; i < count; i++)
                File.WriteAllBytes(Path.Combine(Gallery(s), $"IMG_{i:D3}.jpg"), Jpeg(i));
        }

        // An MP4 file's header: ftyp, then moov holding the movie header (mvhd) that gives its length; made the newest video.
        internal static string Video(Session s, string name, int seconds)
        {
            // A 16-byte ftyp box, then a moov box of 8 + 108 bytes that wraps one 108-byte mvhd
            // box; MP4 box sizes are big-endian.
            var file = new byte[16 + 8 + 108];
            BinaryPrimitives.WriteInt32BigEndian(file, 16);
            Encoding.ASCII.GetBytes("ftypisom").CopyTo(file, 4);
            BinaryPrimitives.WriteInt32BigEndian(file.AsSpan(16), 8 + 108);
            Encoding.ASCII.GetBytes("moov").CopyTo(file, 20);
            BinaryPrimitives.WriteInt32BigEndian(file.AsSpan(24), 108);
            Encoding.ASCII.GetBytes("mvhd").CopyTo(file, 28);
            // The mvhd content starts at offset 32, after the box's size and type. Past
            // version/flags and the creation and modification times, the timescale sits at +12 and
            // the duration at +16. So 1000 units per second and a duration of seconds × 1000 give
            // the given length, e.g. 241000 / 1000 = 241 s.
            BinaryPrimitives.WriteInt32BigEndian(file.AsSpan(32 + 12), 1000);
            BinaryPrimitives.WriteInt32BigEndian(file.AsSpan(32 + 16), seconds * 1000);
            var path = Path.Combine(Gallery(s), name);
            File.WriteAllBytes(path, file);
            // Each call's timestamp is later than the previous one, so the file just written is
            // the gallery's newest video.
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(Interlocked.Increment(ref names)));
            return path;
        }

        // Centre button, a name, OK: the scanning page of the new project.
        internal static string NewProject(Session s, string name)
        {
            s.Tap("[button] photograph");
            s.Type("[entry] ()", name);
            s.Tap("[button] OK");
            s.WaitFor("== (ScanningPage) ==");
            // The server id of the project just created, looked up by name.
            return Project(name).FpId;
        }

        internal static void UploadPhotos(Session s, string name)
        {
            NewProject(s, name);
            s.Tap("[tap] Upload local files");
            s.Tap("[tap] Photo modelling");
            s.Tap("[tap] UplodPM");
            // The picker's count must read three, so callers write exactly three photos first.
            s.WaitFor("（3张）");
            s.Tap("[button] Submit");
            s.WaitFor($"{name} | Uploading");
        }

        // The upload's end: the project shows Processing while the server takes 2 s to build its model.
        internal static void UploadAndWatch(Session s, string name, Action submit)
        {
            // Two seconds of server-side modelling keep the project in Processing long enough for
            // the list to show it; the finally block restores zero so later tests are not slowed.
            Session.Server.ModelingTime = TimeSpan.FromSeconds(2);
            try
            {
                submit();
                s.WaitFor($"{name} | Processing", 20);
            }
            finally { Session.Server.ModelingTime = TimeSpan.Zero; }
        }

        internal static void WaitOnServer(Func<ServerState, bool> done, int seconds = 20)
        {
            // Polls every 100 ms and fails with an assertion once the deadline passes without the
            // predicate holding.
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!OnServer(done))
            {
                Assert.True(DateTime.UtcNow < end, "the server never got there");
                Thread.Sleep(100);
            }
        }

        // Pulls the list down until the project shows the status.
        internal static void RefreshUntil(Session s, string name, string status, int seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!s.Screen.Contains($"{name} | {status}"))
            {
                Assert.True(DateTime.UtcNow < end, $"{name} never showed {status}:\n{s.Screen}");
                // Pulls to refresh on the project's row, then waits 300 ms before reading the
                // screen again; on timeout the assertion message carries the current screen.
                s.Do("refresh", $"{name} |");
                Thread.Sleep(300);
            }
        }

        static byte[][] Entries(byte[] zip)
        {
            using var archive = new ZipArchive(new MemoryStream(zip));
            // Each entry's bytes in archive order, so tests can check the count or the exact
            // content of an uploaded source.
            return archive.Entries.Select(e => { using var ms = new MemoryStream(); e.Open().CopyTo(ms); return ms.ToArray(); }).ToArray();
        }

        [Fact]
        public void TheListPagesRefreshesShowsEachStatusAndSearchesByName()
        {
            using var s = new Session();
            ServerProject processing = null;
            // 66 projects in all: 45 Old, 18 Page, then Broken, Ready and Busy, with the last
            // added listed first.
            SignIn(s, u =>
            {
                for (var i = 1; i <= 45; i++)
                    AddProject(u, $"Old{i:D2}");
                for (var i = 1; i <= 18; i++)
                    AddProject(u, $"Page{i:D2}");
                AddProject(u, "Broken", 2);
                AddProject(u, "Ready", model: true);
                processing = AddProject(u, "Busy", 5);
            });
            s.WaitFor("Busy | Processing");
            Assert.Contains("Ready | Ready to download", s.Screen);
            Assert.Contains("Broken | Failed", s.Screen);
            Assert.Contains("Page02 | Waiting for scan", s.Screen);
            // The first page holds 20 rows (Busy, Ready, Broken and Page18 down to Page02), so
            // Page01 comes only with the next page.
            Assert.DoesNotContain("Page01", s.Screen);
            s.Do("swipe", "Page02 |", "up");
            s.WaitFor("Page01 | Waiting for scan");

            // The server record becomes downloadable; tapping the Processing row shows the
            // estimate alert, and the row then updates.
            OnServer(_ => (processing.Description, processing.CanDownload) = (1, true));
            Assert.Contains("您的模型预计15分钟之内完成（升级会员可以加速建模哦）", s.Tap("Busy | Processing"));
            s.Run("answer ok");
            s.WaitFor("Busy | Ready to download");
            OnServer(_ => (processing.Description, processing.CanDownload) = (2, false));
            s.Do("refresh", "Busy |");
            s.WaitFor("Busy | Failed");
            // Three pages are now loaded: the second is Page01 plus Old45 to Old27, the third
            // Old26 to Old07.
            s.Do("swipe", "Page02 |", "up");
            s.Do("swipe", "Page01 |", "up");
            s.WaitFor("Old07 |");
            // A search pages from its own first page, whatever page the list had reached (the
            // keyboard's Enter here, the Search tap below).
            s.Type("[entry] ()", "Old");
            s.Do("enter", "[entry] Old");
            Assert.True(SpinWait.SpinUntil(() => !s.Screen.Contains("Busy |"), 10000), s.Screen);
            // The search's first page is Old45 to Old26, so swiping from Old26 loads Old25.
            s.Do("swipe", "Old26 |", "up");
            s.WaitFor("Old25 |");

            s.Type("[entry] Old", "age1");
            s.Tap("[tap] Search");
            s.WaitFor("Page18 |");
            // The replaced text age1 matches only Page10 to Page18, nine rows.
            Assert.Equal(9, s.Screen.Split('\n').Count(l => l.Contains("[tap] Page1")));
            Assert.DoesNotContain("Busy |", s.Screen);
            s.Type("[entry] age1", "Old");
            s.Tap("[tap] Search");
            // Searching Old again starts over at its first page rather than continuing from the
            // earlier search's paging.
            s.WaitFor("Old26 |");
            s.Do("swipe", "Old26 |", "up");
            s.WaitFor("Old25 |");
        }

        [Fact]
        public void ANewProjectOpensTheScanningPageAndTopsTheList()
        {
            using var s = new Session();
            SignIn(s);
            var name = Name("Cup");
            var fp = NewProject(s, name);
            Assert.NotNull(fp);
            s.Run("back");
            // Going back from the scanning page lists the new project as not yet scanned, and
            // tapping it reopens that page.
            s.WaitFor($"{name} | Waiting for scan");
            s.Tap($"{name} | Waiting for scan");
            s.WaitFor("== (ScanningPage) ==");
        }

        [Fact]
        public void ProjectNamesAndTheCloudSpaceAreChecked()
        {
            using var s = new Session();
            SignIn(s);
            s.Tap("[button] photograph");
            // Tap returns the screen after the tap, which must hold the validation message.
            Assert.Contains("The name cannot be empty.", s.Tap("[button] OK"));
            s.Type("[entry] ()", "a#b");
            Assert.Contains("Special characters are prohibited.", s.Tap("[button] OK"));
            var name = Name("Full");
            s.Type("[entry] ()", name);
            // With zero free space, creation fails with the cloud-space message; the finally block
            // restores 1024 MB, and no project by that name may reach the server.
            Session.Server.FreeSpaceMb = 0;
            try
            {
                s.Tap("[button] OK");
                s.WaitFor("您的云空间不足，升级会员可继续使用！");
            }
            finally { Session.Server.FreeSpaceMb = 1024; }
            Assert.Null(Project(name));
        }

        [Fact]
        public void ThreePhotosAreUploadedModelledAndDownloaded()
        {
            using var s = new Session();
            SignIn(s);
            Photos(s, 3);
            var name = Name("Photo");
            UploadAndWatch(s, name, () => UploadPhotos(s, name));
            var p = Project(name);
            // The uploaded source archive holds one entry per photo.
            Assert.Equal(3, Entries(p.Source).Length);
            Assert.StartsWith("source_", p.SourceName);
            RefreshUntil(s, name, "Ready to download");
            s.Tap($"{name} | Ready to download");
            s.WaitFor($"{name} | Ready to view");
            // The download unpacks the model into files/models/<id>/model.bym under the session's
            // data.
            Assert.True(File.Exists(Path.Combine(s.Data, "files", "models", p.FpId, "model.bym")));
        }

        [Fact]
        public void AVideoFromTheGalleryIsUploadedAndModelled()
        {
            using var s = new Session();
            SignIn(s);
            // The newest gallery video is the one the picker shows; its bytes are kept to compare
            // with the upload.
            var video = File.ReadAllBytes(Video(s, "VID_1.mp4", 30));
            var name = Name("Video");
            NewProject(s, name);
            s.Tap("[tap] Upload local files");
            s.Tap("[tap] Video modelling");
            s.Tap("[button] UplodPM");
            s.WaitFor("VID_1.mp4");
            UploadAndWatch(s, name, () => s.Tap("[button] Submit"));
            // The source archive holds the video, byte for byte, as its only entry.
            Assert.Equal(video, Entries(Project(name).Source).Single());
            RefreshUntil(s, name, "Ready to download");
        }

        [Fact]
        public void TheCameraRecordsAVideoThatIsUploadedButTheTurntableModesNeedBluetooth()
        {
            using var s = new Session();
            SignIn(s);
            var video = File.ReadAllBytes(Video(s, "VID_2.mp4", 20));
            var name = Name("Scan");
            NewProject(s, name);
            // Start and stop with the camera: the uploaded content must equal VID_2.mp4, the
            // newest video, written just above.
            s.Tap("[button] ShootingStart");
            UploadAndWatch(s, name, () => s.Tap("[button] ShootingStop"));
            Assert.Equal(video, Entries(Project(name).Source).Single());

            NewProject(s, Name("Turn"));
            // Swiping the mode carousel left selects a turntable mode, whose shooting button is
            // grey while no adapter is connected.
            s.Do("swipe", "[carousel", "left");
            s.WaitFor("器物-单视");
            Assert.Contains("Please turn on Bluetooth", s.Tap("[button] ShootingGray"));
            Assert.DoesNotContain("[camera] recording", s.Screen);
        }

        [Fact]
        public void WithTheTurntableConnectedTheObjectScanTurnsItAndRecordsForItsTime()
        {
            using var s = new Session(null, "--turntable", "Cyvolor-DradaTix-01");
            SignIn(s);
            Video(s, "VID_3.mp4", 20);
            // This session offers a turntable, connected here through the BLE adapter directly
            // rather than through the app's pages.
            var adapter = Plugin.BLE.CrossBluetoothLE.Current.Adapter;
            var written = new System.Collections.Concurrent.ConcurrentQueue<byte[]>();
            void OnWritten(byte[] data) => written.Enqueue(data);
            Plugin.BLE.CrossBluetoothLE.StandIn.Written += OnWritten;
            try
            {
                adapter.StartScanningForDevicesAsync().Wait();
                // Single also asserts that the scan found exactly one device.
                adapter.ConnectToDeviceAsync(adapter.DiscoveredDevices.Single()).Wait();
                var name = Name("Turned");
                NewProject(s, name);
                s.Do("swipe", "[carousel", "left");
                s.WaitFor("器物-单视");
                Assert.Contains("[camera] recording", s.Tap("[button] ShootingBlue"));
                s.WaitFor($"{name} | Uploading", 40);
                // The recording sends exactly one write, this single byte.
                Assert.Equal(new byte[] { 0x38 }, written.Single());
                WaitOnServer(state => state.Projects.Last(p => p.Name == name).Archive != null);
            }
            finally
            {
                Plugin.BLE.CrossBluetoothLE.StandIn.Written -= OnWritten;
                foreach (var device in adapter.ConnectedDevices)
                    adapter.DisconnectDeviceAsync(device).Wait();
            }
        }

        [Fact]
        public void AnEmptyRecordingFailsToModelAndIsScannedAgain()
        {
            using var s = new Session();
            SignIn(s);
            var name = Name("Empty");
            var fp = NewProject(s, name);
            s.Tap("[button] ShootingStart");
            s.Tap("[button] ShootingStop");
            // Stopping right after starting gives an empty recording that the server fails to
            // model.
            RefreshUntil(s, name, "Failed");
            s.Tap($"{name} | Failed");
            s.WaitFor("Modelling failed");
            s.Tap("[button] Scan again");
            s.WaitFor("== (ScanningPage) ==");
            // Scan again removes the failed project from the server and creates a new one with the
            // same name but a different id.
            Assert.Null(OnServer(state => state.Projects.FirstOrDefault(p => p.FpId == fp)));
            Assert.NotEqual(fp, Project(name).FpId);
        }

        [Fact]
        public void AProjectIsRenamedGetsANewCoverLosesItsLocalFilesAndIsDeleted()
        {
            using var s = new Session();
            ServerProject p = null;
            SignIn(s, u => p = AddProject(u, Name("Old"), model: true));
            File.WriteAllBytes(Path.Combine(Gallery(s), "cover.jpg"), Jpeg(5));
            var models = Path.Combine(s.Data, "files", "models", p.FpId);
            s.Tap($"{p.Name} | Ready to download");
            s.WaitFor($"{p.Name} | Ready to view");

            s.Tap("[tap] (icon)");
            s.Tap("[button] Delete local files");
            s.WaitFor($"{p.Name} | Ready to download");
            // Deleting local files removes the project's model folder and returns the row to Ready
            // to download.
            Assert.False(Directory.Exists(models));

            var name = Name("New");
            s.Tap("[tap] (icon)");
            s.Tap("[button] Rename project");
            s.Type("[entry] ()", name);
            s.Tap("[button] 确定");
            s.WaitFor($"{name} | Ready to download");
            Assert.Equal(name, OnServer(_ => p.Name));

            var cover = OnServer(_ => p.CoverVersion);
            s.Tap("[tap] (icon)");
            s.Tap("[button] Change cover");
            s.Tap("[button] 完成");
            s.WaitFor("更改成功");
            // With cover.jpg in the gallery, confirming the change raises the server's cover
            // version by exactly one.
            Assert.Equal(cover + 1, OnServer(_ => p.CoverVersion));

            s.Tap("[tap] (icon)");
            s.Tap("[button] Delete project");
            s.Run("answer yes");
            s.WaitFor("Project deleted");
            Assert.DoesNotContain(name, s.Screen);
            Assert.Null(OnServer(state => state.Projects.FirstOrDefault(x => x.FpId == p.FpId)));
        }

        [Fact]
        public void ASharedModelOpensFromAnAppLink()
        {
            using var s = new Session();
            ServerProject p = null;
            SignIn(s, u => p = AddProject(u, Name("Shared"), model: true));
            // The link carries the project id, then ***, then a storage URL for the model signed
            // by the server; the storage base is the API URL with that path segment removed.
            var storage = Environment.GetEnvironmentVariable("DRADATIX_API_URL").Replace("/GalveTor/", "");
            var id = "model-" + p.FpId;
            s.Run($"link dradatix://model?para={p.FpId}***{storage}/storage/{id}?sig={Session.Server.Sign(id)}");
            s.WaitFor("== popup (TempPage) ==");
            s.WaitFor("[gl] 36 vertices");
            // The shared model is stored under cache/sharemodel while the viewer reports its
            // vertices.
            Assert.True(File.Exists(Path.Combine(s.Data, "cache", "sharemodel", "model.bym")));
        }

        [Fact]
        public void AnUploadIsCancelledFromTheTransportBar()
        {
            using var s = new Session();
            SignIn(s);
            Photos(s, 3);
            var name = Name("Cancel");
            // Calls is static, so it is reset before the fake replaces the app's uploader.
            HangingUploader.Calls = 0;
            Xamarin.Forms.DependencyService.Register<IUploader, HangingUploader>();
            UploadPhotos(s, name);
            Assert.True(SpinWait.SpinUntil(() => HangingUploader.Calls == 1, 10000));
            s.Tap("| Me |");
            // The transfer list on the Me tab: tapping the row and answering yes cancels the
            // upload.
            s.Tap($"[tap] {name} | 1");
            s.Run("answer yes");
            s.Tap("(icon) | Home");
            s.WaitFor($"{name} | Waiting for scan");
            // Four seconds with still only one call show that a cancelled upload is not started
            // again.
            Thread.Sleep(4000);
            Assert.Equal(1, HangingUploader.Calls);
            Assert.DoesNotContain("| Uploading", s.Screen);
        }

        [Fact]
        public void ADownloadWithAWrongMd5FailsUntilCancelledAndSucceedsOnceTheFileIsRight()
        {
            using var s = new Session();
            ServerProject p = null;
            SignIn(s, u => p = AddProject(u, Name("Md5"), model: true));
            // Flipping every bit of the archive's last byte makes its MD5 mismatch; the same XOR
            // below restores it.
            OnServer(_ => p.Archive[^1] ^= 0xFF);
            s.Tap($"{p.Name} | Ready to download");
            s.WaitFor("Download failed");
            // The failed download stays listed as Downloading until it is cancelled from the Me
            // tab.
            Assert.Contains($"{p.Name} | Downloading", s.Screen);
            s.Tap("| Me |");
            s.Tap($"[tap] {p.Name} | 1");
            s.Run("answer yes");
            s.Tap("(icon) | Home");
            s.WaitFor($"{p.Name} | Ready to download");

            OnServer(_ => p.Archive[^1] ^= 0xFF);
            s.Tap($"{p.Name} | Ready to download");
            s.WaitFor($"{p.Name} | Ready to view", 20);
        }

        [Fact]
        public void AnUploadStartsOverWhenTheCoverFindsNoArchive()
        {
            using var s = new Session();
            SignIn(s);
            Photos(s, 3);
            var name = Name("Lost");
            LosingUploader.Calls = 0;
            // The first upload reports success without sending, so the cover step finds no archive
            // and the app uploads again.
            Xamarin.Forms.DependencyService.Register<IUploader, LosingUploader>();
            UploadPhotos(s, name);
            WaitOnServer(state => state.Projects.Last(p => p.Name == name).Archive != null, 30);
            // Two calls: the lost one and the repeat that reaches storage.
            Assert.Equal(2, LosingUploader.Calls);
        }

        [Fact]
        public void PhotoModellingTakesAtMostAHundredPhotos()
        {
            using var s = new Session();
            SignIn(s);
            Photos(s, 150);
            NewProject(s, Name("Many"));
            s.Tap("[tap] Upload local files");
            s.Tap("[tap] Photo modelling");
            Assert.Contains("Please select photos", s.Tap("[button] Submit"));
            s.Tap("[tap] UplodPM");
            // The picker stops at 100 of the 150 photos, and a further pick shows the limit
            // message.
            s.WaitFor("（100张）", 30);
            Assert.Contains("最多上传100张图片！", s.Tap("[tap] UplodPM"));
            // A chosen photo deleted before the submit: no task, the busy popup goes, the page stays.
            File.Delete(Path.Combine(Gallery(s), "IMG_007.jpg"));
            s.Tap("[button] Submit");
            s.WaitFor("[toast] Could not add the task");
            Assert.DoesNotContain("== popup", s.Screen);
            Assert.Contains("（100张）", s.Screen);
        }

        [Fact]
        public void VideoModellingChecksTheFileTypeAndLength()
        {
            using var s = new Session();
            SignIn(s);
            NewProject(s, Name("Long"));
            s.Tap("[tap] Upload local files");
            s.Tap("[tap] Video modelling");
            // 241 s is one second over this mode's limit.
            Video(s, "portrait.mp4", 241);
            s.Tap("[button] UplodPM");
            s.WaitFor("视频时长不能超过240秒");
            // A .3gp file is refused as not a video of an accepted type.
            Video(s, "portrait.3gp", 10);
            s.Tap("[button] UplodPM");
            s.WaitFor("请选择视频文件");
            // Exactly 240 s in a .mov file passes, so the limit is inclusive.
            Video(s, "portrait.mov", 240);
            s.Tap("[button] UplodPM");
            s.WaitFor("portrait.mov");
            s.Run("back");
            s.Run("back");

            NewProject(s, Name("Face"));
            s.Do("swipe", "[carousel", "right");
            // Swiping right reaches carousel position 1 of 6, a mode whose limit is 90 s, so 91 s
            // is refused.
            s.WaitFor("[carousel 1/6]");
            s.Tap("[tap] Upload local files");
            s.Tap("[tap] Video modelling");
            Video(s, "face.mp4", 91);
            s.Tap("[button] UplodPM");
            s.WaitFor("视频时长不能超过90秒");
        }

        // An uploader on a network too slow to finish: it sends until the upload is cancelled.
        public sealed class HangingUploader : IUploader
        {
            public static int Calls;
            public event IUploader.UploadProgressChangedHandler UploadProgressChanged;
            public event IUploader.UploadStatusChangedHandler UploadStatusChanged;
            public long Total => 0;
            public long Sent => 0;
            public UploadStatus Status => UploadStatus.Uploading;
            public double Progress => 0;

            public async Task<bool> UploadAsync(Uri uri, string filePath, string fpid, CancellationToken cancellationToken)
            {
                Interlocked.Increment(ref Calls);
                // The delay ends only when the token is cancelled; ContinueWith swallows the
                // cancellation, so the method returns false instead of throwing.
                await Task.Delay(Timeout.Infinite, cancellationToken).ContinueWith(_ => { });
                return false;
            }

            public Task<bool> UploadAsync(Uri uri, string fileName, Stream stream, string fpid, CancellationToken cancellationToken) => throw new NotSupportedException();
            public void End() { }
            public void Dispose() { }
        }

        // An uploader whose first upload is lost on the way (it reports success, the storage never gets it); later ones PUT.
        public sealed class LosingUploader : IUploader
        {
            public static int Calls;
            public event IUploader.UploadProgressChangedHandler UploadProgressChanged;
            public event IUploader.UploadStatusChangedHandler UploadStatusChanged;
            public long Total => 0;
            public long Sent => 0;
            public UploadStatus Status => UploadStatus.Sussess;
            public double Progress => 1;

            public async Task<bool> UploadAsync(Uri uri, string filePath, string fpid, CancellationToken cancellationToken)
            {
                // Only the first call returns true without sending; later calls PUT the file's
                // bytes to the URI and report whether the response succeeded.
                if (Interlocked.Increment(ref Calls) == 1)
                    return true;
                using var client = new HttpClient();
                return (await client.PutAsync(uri, new ByteArrayContent(File.ReadAllBytes(filePath)), cancellationToken)).IsSuccessStatusCode;
            }

            public Task<bool> UploadAsync(Uri uri, string fileName, Stream stream, string fpid, CancellationToken cancellationToken) => throw new NotSupportedException();
            public void End() { }
            public void Dispose() { }
        }
    }
}
