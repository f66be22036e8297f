// Stand-in for the app's backend: the in-memory state of one started server (accounts, tokens, SMS
// codes, projects and their files, orders, feedback, export tasks) and its RSA key pair. The SMS
// gateway is not rebuilt: codes are printed. Billing is not rebuilt: nothing is ever paid, and only a
// test's own call to MakePaid makes a user a member. One key pair (Keys/) serves both app settings
// DRADATIX_RSA_KEY and DRADATIX_RSA_KEY2.
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace StandInServer
{
    public class ServerUser
    {
        public int Id;
        public string Phone, PasswordHash, NickName, Unionid, ShareCode;
        public long CreatedMs;
        public byte[] Avatar;
        public int AvatarVersion;
        public float Integral;
        public int? InvitedBy;
        // A trial member (experience_vip; the app counts its 14 days from the account's creation); only a test sets it.
        public bool Trial;
        public HashSet<int> Tasks = new HashSet<int> { 1 };
        public List<Vip> Vips = new List<Vip>();
        public List<ExportPackage> Packages = new List<ExportPackage>();
        public bool IsPaid => Vips.Any(v => v.EndMs > ServerState.NowMs);
    }

    public class Vip { public string VipDescribe; public long StartMs, EndMs; }

    public class ExportPackage { public int ModelType, ExportNum; public long EndMs; public string Source; }

    public class ServerProject
    {
        public string FpId, Name, Type, SourceName;
        public int UserId, Description, Version, CoverVersion;
        public bool IsFine, CanDownload, Unlocked;
        public long CreatedMs;
        public byte[] Source, Cover;
        private byte[] archive;
        // The storage records an object's MD5 when it is written, as object storage keeps its Content-MD5.
        public byte[] Archive
        {
            get => archive;
            set => (archive, ArchiveMd5) = (value, value == null ? null : Convert.ToHexString(MD5.HashData(value)).ToLowerInvariant());
        }
        public string ArchiveMd5 { get; private set; }
        public Dictionary<int, byte[]> Updates = new Dictionary<int, byte[]>();
    }

    public class Order { public string Id, FpId, Kind; public int UserId, GoodsId; public float Price; public long CreatedMs; public bool Paid; }

    public class Feedback
    {
        public int UserId;
        public string Content, Email, AppInfo;
        public List<byte[]> Images = new List<byte[]>();
        public byte[] LogFile;
        public long CreatedMs;
    }

    public class ExportTask { public string Id, FpId, Format, Message; public int UserId; public bool Done, Failed; public byte[] Zip; }

    public class UploadSlot { public string FpId, Kind; public int Version; }

    public class ServerState
    {
        public static long NowMs => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        // Every request runs under this gate (see ServerHost); the public methods below take it too.
        public readonly SemaphoreSlim Gate = new SemaphoreSlim(1, 1);
        public readonly RSA Rsa = RSA.Create();
        public readonly string PublicKeyBase64;
        public readonly byte[] Secret = RandomNumberGenerator.GetBytes(32);
        public readonly List<ServerUser> Users = new List<ServerUser>();
        public readonly Dictionary<string, ServerUser> Tokens = new Dictionary<string, ServerUser>();
        public readonly Dictionary<(string Phone, int Type), (string Code, DateTime Sent)> SmsCodes = new Dictionary<(string, int), (string, DateTime)>();
        public readonly List<ServerProject> Projects = new List<ServerProject>();
        public readonly Dictionary<string, UploadSlot> Slots = new Dictionary<string, UploadSlot>();
        public readonly List<Order> Orders = new List<Order>();
        public readonly List<Feedback> Feedbacks = new List<Feedback>();
        public readonly Dictionary<string, ExportTask> Exports = new Dictionary<string, ExportTask>();
        public bool ModelingServerRunning = true;
        public TimeSpan ModelingTime = TimeSpan.FromSeconds(2);
        public long FreeSpaceMb = 1024;
        public string ApkVersion = "1.0", MandatoryVersion = "1.0";
        public Action<string> Print = Console.WriteLine;
        private int nextUserId = 100001, nextOrder = 1;

        public ServerState()
        {
            Rsa.ImportFromPem(Resource("rsa_private.pem"));
            PublicKeyBase64 = Resource("rsa_public.txt").Trim();
        }

        private static string Resource(string name)
        {
            using var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
            return reader.ReadToEnd();
        }

        // Makes the user with this phone a member until now + days; vip_info then becomes the array form.
        public ServerUser MakePaid(string phone, string vipDescribe = "钻石VIP", int days = 365)
        {
            Gate.Wait();
            try
            {
                var user = Users.Single(u => u.Phone == phone);
                user.Vips.Add(new Vip { VipDescribe = vipDescribe, StartMs = NowMs, EndMs = NowMs + days * 86400000L });
                return user;
            }
            finally { Gate.Release(); }
        }

        public string LastSmsCode(string phone, int type)
        {
            Gate.Wait();
            try { return SmsCodes.TryGetValue((phone, type), out var c) ? c.Code : null; }
            finally { Gate.Release(); }
        }

        public string Decrypt(string base64)
        {
            try { return Encoding.UTF8.GetString(Rsa.Decrypt(Convert.FromBase64String(base64), RSAEncryptionPadding.Pkcs1)); }
            catch { return null; }
        }

        public static string Hash(string s) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(s)));

        public string Sign(string id) => Convert.ToHexString(HMACSHA256.HashData(Secret, Encoding.UTF8.GetBytes(id)))[..32].ToLowerInvariant();

        public static string NewId() => Guid.NewGuid().ToString("N");

        // 200 sent, 304 asked again within 60 s for the same phone and type.
        public int SendCode(string phone, int type)
        {
            if (SmsCodes.TryGetValue((phone, type), out var old) && DateTime.UtcNow - old.Sent < TimeSpan.FromSeconds(60))
            {
                return 304;
            }
            var code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            SmsCodes[(phone, type)] = (code, DateTime.UtcNow);
            Print($"[sms] {phone} type={type} code={code}");
            return 200;
        }

        // A code is good for 10 minutes and is used up by a successful check.
        public bool CheckCode(string phone, int type, string code)
        {
            if (phone == null || !SmsCodes.TryGetValue((phone, type), out var c) || c.Code != code?.Trim() || DateTime.UtcNow - c.Sent > TimeSpan.FromMinutes(10))
            {
                return false;
            }
            SmsCodes.Remove((phone, type));
            return true;
        }

        public ServerUser AddUser(string phone, string password, string nickName)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            string share;
            do { share = new string(Enumerable.Range(0, 8).Select(_ => chars[RandomNumberGenerator.GetInt32(chars.Length)]).ToArray()); }
            while (Users.Any(u => u.ShareCode == share));
            var user = new ServerUser { Id = nextUserId++, Phone = phone, PasswordHash = Hash(password), NickName = nickName, ShareCode = share, CreatedMs = NowMs };
            Users.Add(user);
            Print($"[account] new user {user.Id} phone={phone}");
            return user;
        }

        public string IssueToken(ServerUser user)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
            Tokens[token] = user;
            return token;
        }

        public void RemoveUser(ServerUser user)
        {
            Users.Remove(user);
            foreach (var t in Tokens.Where(t => t.Value == user).Select(t => t.Key).ToList())
            {
                Tokens.Remove(t);
            }
            Projects.RemoveAll(p => p.UserId == user.Id);
            Print($"[account] user {user.Id} phone={user.Phone} cancelled");
        }

        public ServerProject Own(ServerUser user, string fpId) => Projects.FirstOrDefault(p => p.FpId == fpId && p.UserId == user.Id);

        public Order AddOrder(ServerUser user, string kind, int goodsId, string fpId, float price)
        {
            var order = new Order { Id = $"{DateTime.UtcNow:yyyyMMddHHmmss}{nextOrder++:D4}", UserId = user.Id, Kind = kind, GoodsId = goodsId, FpId = fpId, Price = price, CreatedMs = NowMs };
            Orders.Add(order);
            Print($"[order] {order.Id} user={user.Id} {kind} goods={goodsId} fp={fpId} (unpaid)");
            return order;
        }

        // Bytes this user holds on the server: source archives, covers, model archives, edited uploads.
        public long UsedSpace(ServerUser user) => Projects.Where(p => p.UserId == user.Id)
            .Sum(p => (long)(p.Source?.Length ?? 0) + (p.Cover?.Length ?? 0) + (p.Archive?.Length ?? 0) + p.Updates.Values.Sum(u => (long)u.Length));

        // MB: FreeSpaceMb (1024) for every user, plus 100 for each reward task done (binding, first model, Moments, official account, rating).
        public long MaxSizeMb(ServerUser user) => FreeSpaceMb + 100 * user.Tasks.Count(t => t is 2 or 3 or 4 or 5 or 7);

        public static readonly (int Type, int GoodsId, float Price, string Subject, string VipLeave)[] Goods =
        {
            (8, 81, 40f, "40960", "0"), (8, 82, 88f, "102400", "0"), (8, 83, 300f, "512000", "0"),
            (13, 131, 16f, "人像16元导出两次", "4"), (13, 132, 16f, "主体16元导出两次", "5"),
            (3, 61, 99f, "10", "0"), (3, 62, 399f, "50", "0"), (3, 63, 699f, "100", "0"),
        };

        public static readonly (int Id, string Category, string Question, string Answer)[] Help =
        {
            (1, "账号问题", "忘记密码怎么办？", "在登录页点击“忘记密码”，用注册手机号收到的验证码重设密码。"),
            (2, "账号问题", "如何注销账号？", "在设置中选择注销账号，输入手机号和验证码后提交。注销后账号无法登录。"),
            (3, "建模问题", "建模需要多长时间？", "上传完成后服务器开始建模，完成后项目显示为可下载。"),
            (4, "建模问题", "照片建模最多可以选几张照片？", "照片建模最多可选择100张照片。"),
            (5, "导出问题", "可以导出哪些格式？", "可导出OBJ、3DS、FBX、WRL、STL、STP、SKP、GLB、3MF和GLTF格式。"),
            (6, "导出问题", "导出为什么需要解锁？", "模型导出是会员功能，开通会员后可以解锁导出。"),
        };
    }
}
