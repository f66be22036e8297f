// Stand-in for the app's backend, which cannot be reached from here: one ASP.NET Core program on a
// loopback port serving the three bases the app's settings point at: /GalveTor/ (Api.ApiUrl, the
// {code,msg,obj} API), /api/ (Api.ApiUrl2 and Api.ExportModel.Base, GlobalResponse envelopes) and
// /member/ (AppConsts.MemberUrl, a plain page: billing is not rebuilt). It also serves the storage
// URLs it hands out (presigned uploads, model and export downloads), covers, avatars and help pages.
// State lives in one ServerState per started server. Start: `--urls http://127.0.0.1:PORT`.
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http.Features;

namespace StandInServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            var (app, state, baseUrl) = ServerHost.Start(i >= 0 && i + 1 < args.Length ? args[i + 1] : "http://127.0.0.1:5080");
            state.Print($"[server] listening on {baseUrl} (bases {baseUrl}/GalveTor/, {baseUrl}/api/, {baseUrl}/member/)");
            app.WaitForShutdown();
        }
    }

    public static class ServerHost
    {
        // Paths under /GalveTor/ and /api/ that need no token; every other API path answers 401 without a known one.
        private static readonly HashSet<string> Public = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "/GalveTor/userInfo/userLogin.do", "/GalveTor/userInfo/loginToWX.do", "/GalveTor/userInfo/createdWxNewUser.do",
            "/GalveTor/userInfo/register.do", "/GalveTor/userInfo/sendPhoneCode.do", "/GalveTor/userInfo/resetPassword.do",
            "/GalveTor/goods/findGoodsByType.do", "/api/Radio/CheckModelingServerStatus", "/api/Ad2/RandomOneAd",
            "/api/ApkUpload/GetApkInfo", "/api/HelpCenter/GetHelpHome", "/api/HelpCenter/Search",
        };

        public static (WebApplication app, ServerState state, string baseUrl) Start(string url = "http://127.0.0.1:0", ServerState state = null)
        {
            state ??= new ServerState();
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ApplicationName = typeof(ServerHost).Assembly.GetName().Name });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url).ConfigureKestrel(k => k.Limits.MaxRequestBodySize = null);
            builder.Services.Configure<FormOptions>(f => f.MultipartBodyLengthLimit = long.MaxValue);
            builder.Services.ConfigureHttpJsonOptions(o =>
            {
                o.SerializerOptions.PropertyNamingPolicy = null;
                o.SerializerOptions.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
            });
            var app = builder.Build();
            app.Use(async (c, next) =>
            {
                try
                {
                    // The body is read before taking the gate, so a slow upload does not hold up other requests.
                    // Storage uploads keep their raw bytes whatever content type the uploader names, unless multipart.
                    var path = c.Request.Path.Value ?? "";
                    using var ms = new MemoryStream();
                    await c.Request.Body.CopyToAsync(ms);
                    c.Items["body"] = ms.ToArray();
                    c.Request.Body = new MemoryStream(ms.ToArray());
                    if (c.Request.HasFormContentType && (!path.StartsWith("/storage/") || Multipart(c)))
                    {
                        await c.Request.ReadFormAsync();
                    }
                    var isApi = path.StartsWith("/GalveTor/", StringComparison.OrdinalIgnoreCase) || path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase);
                    await state.Gate.WaitAsync();
                    try
                    {
                        if (state.Tokens.TryGetValue(c.Request.Headers["token"].ToString(), out var user))
                        {
                            c.Items["user"] = user;
                        }
                        else if (isApi && !Public.Contains(path))
                        {
                            c.Response.StatusCode = 401;
                            return;
                        }
                        await next();
                    }
                    finally { state.Gate.Release(); }
                }
                catch (Exception e)
                {
                    state.Print($"[error] {c.Request.Method} {c.Request.Path}: {e.Message}");
                    c.Response.StatusCode = 500;
                }
            });
            MapFiles(app, state);
            GalveTorEndpoints.Map(app, state);
            ApiEndpoints.Map(app, state);
            Task.Run(() => app.StartAsync()).GetAwaiter().GetResult();
            return (app, state, app.Urls.First().TrimEnd('/'));
        }

        private static bool Multipart(HttpContext c) => c.Request.ContentType?.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) == true;

        private static void MapFiles(WebApplication app, ServerState S)
        {
            app.MapGet("/member/{**rest}", (HttpContext c) => Web.Page("会员商城（替身）",
                "这是会员商城的替身页面。计费没有重建：在这里无法开通会员，账号保持非会员状态。<br>This is the membership shop stand-in; billing is not rebuilt."));
            app.MapGet("/help/{id:int}", (int id) => ServerState.Help.Any(h => h.Id == id)
                ? Web.Page(ServerState.Help.First(h => h.Id == id).Question, ServerState.Help.First(h => h.Id == id).Answer)
                : Results.NotFound());
            app.MapGet("/download/app.html", () => Web.Page("应用下载（替身）", "这是安装包下载的替身页面，这里不提供安装包。"));
            app.MapGet("/files/ad.png", () => Results.Bytes(Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg=="), "image/png"));
            app.MapGet("/files/cover/{fp}", (string fp) => S.Projects.FirstOrDefault(p => p.FpId == fp)?.Cover is byte[] b ? Results.Bytes(b, "image/jpeg") : Results.NotFound());
            app.MapGet("/files/avatar/{id:int}", (int id) => S.Users.FirstOrDefault(u => u.Id == id)?.Avatar is byte[] b ? Results.Bytes(b, "image/jpeg") : Results.NotFound());
            app.MapGet("/storage/{id}", (HttpContext c, string id) =>
            {
                if (c.Request.Query["sig"] != S.Sign(id))
                {
                    return Results.StatusCode(403);
                }
                var data = id.StartsWith("model-") ? S.Projects.FirstOrDefault(p => "model-" + p.FpId == id)?.Archive
                    : id.StartsWith("export-") && S.Exports.TryGetValue(id[7..], out var t) ? t.Zip : null;
                if (data == null)
                {
                    return Results.NotFound();
                }
                c.Response.Headers["Content-MD5"] = Convert.ToBase64String(System.Security.Cryptography.MD5.HashData(data));
                return Results.Bytes(data, "application/zip");
            });
            app.MapMethods("/storage/{id}", new[] { "PUT", "POST" }, (HttpContext c, string id) =>
            {
                if (c.Request.Query["sig"] != S.Sign(id) || !S.Slots.TryGetValue(id, out var slot))
                {
                    return Results.StatusCode(403);
                }
                var project = S.Projects.FirstOrDefault(p => p.FpId == slot.FpId);
                if (project == null)
                {
                    return Results.NotFound();
                }
                byte[] data = Web.Body(c);
                if (Multipart(c) && c.Request.Form.Files.Count > 0)
                {
                    using var ms = new MemoryStream();
                    c.Request.Form.Files[0].CopyTo(ms);
                    data = ms.ToArray();
                }
                if (slot.Kind == "source")
                {
                    project.Source = data;
                }
                else
                {
                    project.Updates[slot.Version] = data;
                }
                S.Print($"[upload] {project.FpId} {slot.Kind} {data.Length} bytes");
                return Results.Ok();
            });
        }
    }

    // Small request/response helpers shared by the endpoint files.
    public static class Web
    {
        public static ServerUser Me(HttpContext c) => c.Items["user"] as ServerUser;

        public static string Base(HttpContext c) => $"{c.Request.Scheme}://{c.Request.Host}";

        public static string Q(HttpContext c, string name) => c.Request.Query[name].FirstOrDefault();

        public static string F(HttpContext c, string name) => c.Request.HasFormContentType ? c.Request.Form[name].FirstOrDefault() : null;

        public static byte[] FormFile(HttpContext c, string name)
        {
            var file = c.Request.HasFormContentType ? c.Request.Form.Files.GetFile(name) : null;
            if (file == null)
            {
                return null;
            }
            using var ms = new MemoryStream();
            file.CopyTo(ms);
            return ms.ToArray();
        }

        public static byte[] Body(HttpContext c) => c.Items["body"] as byte[] ?? Array.Empty<byte>();

        public static JsonNode Json(HttpContext c)
        {
            try { return JsonNode.Parse(Body(c)); }
            catch { return null; }
        }

        public static string Str(JsonNode node, string key) => node?[key] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;

        // The {code,msg,obj} envelope of the /GalveTor/ API.
        public static IResult Java(int code, string msg, object obj = null) => Results.Json(new Dictionary<string, object> { ["code"] = code, ["msg"] = msg, ["obj"] = obj });

        // GlobalResponse of the /api/ API.
        public static IResult Global(object data, int code = 200, object errors = null) => Results.Json(new Dictionary<string, object>
        {
            ["code"] = code, ["data"] = data, ["succeeded"] = code == 200, ["errors"] = errors, ["extras"] = null, ["timestamp"] = ServerState.NowMs,
        });

        public static IResult Page(string title, string body) => Results.Content(
            $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h1>{title}</h1><p>{body}</p></body></html>",
            "text/html; charset=utf-8", Encoding.UTF8);

        public static string StorageUrl(HttpContext c, ServerState s, string id) => $"{Base(c)}/storage/{id}?sig={s.Sign(id)}";
    }
}
