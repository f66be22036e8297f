// Stand-in for the app's backend: the /api/ API (Api.ApiUrl2 and Api.ExportModel.Base), answering in
// the GlobalResponse envelope {code,data,succeeded,errors,extras,timestamp} with the data fields the
// app reads. Billing is not rebuilt: export unlocking needs a membership (only a test's MakePaid call
// gives one), purchased embed codes and cloud records stay empty because no order is ever paid.
using System.Text.Json.Nodes;
using static StandInServer.Web;

namespace StandInServer
{
    public static class ApiEndpoints
    {
        public const float EmbedPrice = 9.9f;

        private static readonly string[] Formats = { "obj", "3ds", "fbx", "wrl", "stl", "stp", "skp", "glb", "3mf", "gltf" };

        public static void Map(WebApplication app, ServerState S)
        {
            var g = app.MapGroup("/api");

            g.MapGet("/Radio/CheckModelingServerStatus", () => Global(S.ModelingServerRunning));
            g.MapGet("/Ad2/RandomOneAd", (HttpContext c) => Global(new { url = $"url-{Base(c)}/member/", imgSrc = $"{Base(c)}/files/ad.png" }));
            g.MapGet("/ApkUpload/GetApkInfo", (HttpContext c) => Global(new
            {
                latestUpdInfo = new
                {
                    version = S.ApkVersion, size = 0, path = $"{Base(c)}/download/app.html", date = DateTime.Today.ToString("yyyy-MM-dd"),
                    content = "服务器替身报告的版本", mandatory = false,
                },
                mandatoryUpdInfo = new { version = S.MandatoryVersion },
            }));
            g.MapGet("/HelpCenter/GetHelpHome", (HttpContext c) => Global(ServerState.Help.Select(h => HelpRow(c, h))));
            g.MapPost("/HelpCenter/Search", (HttpContext c) =>
            {
                var question = F(c, "Question") ?? "";
                var category = F(c, "Category");
                int.TryParse(F(c, "type"), out var type);
                // type 1: a whole category; 2: text within a category; 0: text anywhere.
                return Global(ServerState.Help.Where(h => (type == 0 || h.Category == category)
                    && (type == 1 || h.Question.Contains(question, StringComparison.OrdinalIgnoreCase) || h.Answer.Contains(question, StringComparison.OrdinalIgnoreCase)))
                    .Select(h => HelpRow(c, h)));
            });

            // Whether an export of this user failed (the app asks once, to tell the user).
            g.MapGet("/ExportModel/GetSingleExportProject", (HttpContext c) => Global(S.Exports.Values.Any(t => t.UserId == Me(c).Id && t.Failed)));
            g.MapPost("/ExportModel/Rename", (HttpContext c) =>
            {
                var j = Json(c);
                var p = S.Own(Me(c), Str(j, "fp_id"));
                var name = Str(j, "rename");
                if (p == null || name == null || !GalveTorEndpoints.NameRule.IsMatch(name))
                {
                    return Results.NotFound();
                }
                p.Name = name;
                S.Print($"[project] {p.FpId} renamed \"{name}\"");
                return Global(true);
            });
            g.MapGet("/ExportModelV2/UnlockedStatus", (HttpContext c) => S.Own(Me(c), Q(c, "id")) is ServerProject p ? Global(p.Unlocked) : Global(false, 404, "项目不存在"));
            g.MapPost("/ExportModelV2/UnlockModel", (HttpContext c) =>
            {
                var p = S.Own(Me(c), Q(c, "id"));
                if (p == null)
                {
                    return Global(null, 404, "项目不存在");
                }
                if (!Me(c).IsPaid)
                {
                    return Global(null, 403, "导出模型需要开通会员");
                }
                p.Unlocked = true;
                S.Print($"[export] {p.FpId} unlocked");
                return Global(true);
            });
            g.MapPost("/ExportModelV2/SubmitExportApply", (HttpContext c) =>
            {
                var j = Json(c);
                var p = S.Own(Me(c), Str(j, "id"));
                var format = Str(j, "format")?.ToLowerInvariant();
                if (p?.Archive == null || !p.Unlocked || !Formats.Contains(format))
                {
                    return Global(TaskData("", p?.Archive == null ? "模型不存在或尚未生成" : !p.Unlocked ? "模型未解锁，无法导出" : "不支持的导出格式", null), 400);
                }
                var t = new ExportTask { Id = ServerState.NewId(), FpId = p.FpId, Format = format, UserId = Me(c).Id, Message = "模型转换中" };
                S.Exports[t.Id] = t;
                Modelling.StartExport(S, t, p.Archive);
                return Global(TaskData(t.Id, t.Message, null));
            });
            g.MapGet("/ExportModelV2/CheckExportIsDone", (HttpContext c) =>
                !S.Exports.TryGetValue(Q(c, "TaskId") ?? "", out var t) || t.UserId != Me(c).Id ? Global(TaskData("", "导出任务不存在", null), 404)
                : t.Failed ? Global(TaskData("", t.Message, null), 500)
                : Global(TaskData(t.Id, t.Message, t.Done ? StorageUrl(c, S, "export-" + t.Id) : null)));
            g.MapGet("/Modeling/share/{fp}/is-buy", (HttpContext c, string fp) => Global(S.Orders.Any(o => o.UserId == Me(c).Id && o.Kind == "fp-share" && o.FpId == fp && o.Paid)));
            g.MapGet("/Modeling/share/buy-info", () => Global(new { product = "com.syrerex.dradatix.embedcode", price = EmbedPrice }));

            g.MapGet("/Cloud/GetCloudBuyRecord", (HttpContext c) => Global(new
            {
                result = S.Orders.Where(o => o.UserId == Me(c).Id && o.Paid).Join(ServerState.Goods.Where(x => x.Type == 8), o => o.GoodsId, x => x.GoodsId,
                    (o, x) => new { vip_type = x.Subject, vd_date = DateTimeOffset.FromUnixTimeMilliseconds(o.CreatedMs).ToString("yyyy-MM-dd") }),
            }));
            g.MapGet("/Cloud/UpdateUserIsWeChat", (HttpContext c) => RecordTask(S, Me(c), 2, Me(c).Unionid != null));
            g.MapGet("/Cloud/UpdateUserIsModel", (HttpContext c) => RecordTask(S, Me(c), 3, S.Projects.Any(p => p.UserId == Me(c).Id && p.Archive != null)));
            g.MapGet("/Cloud/UpdateUserIsMoments", (HttpContext c) => RecordTask(S, Me(c), 4, true));
            g.MapGet("/Cloud/UpdateUserIsFocusWxPublic", (HttpContext c) => RecordTask(S, Me(c), 5, true));
            g.MapGet("/Cloud/UpdateUserIsScoreAsync", (HttpContext c) => RecordTask(S, Me(c), 7, true));

            g.MapPost("/FeedBack/AppSendFeedBack", (HttpContext c) =>
            {
                var content = F(c, "Content");
                if (string.IsNullOrWhiteSpace(content))
                {
                    return Global(false, 400, "问题描述不能为空");
                }
                var f = new Feedback { UserId = Me(c).Id, Content = content, Email = F(c, "Email"), AppInfo = F(c, "AppInfo"), LogFile = FormFile(c, "LogFile"), CreatedMs = ServerState.NowMs };
                foreach (var image in c.Request.Form.Files.GetFiles("Images"))
                {
                    using var ms = new MemoryStream();
                    image.CopyTo(ms);
                    f.Images.Add(ms.ToArray());
                }
                S.Feedbacks.Add(f);
                S.Print($"[feedback] user {f.UserId}: \"{content}\" ({f.Images.Count} images, log {f.LogFile?.Length ?? 0} bytes)");
                return Global(true);
            });
            g.MapPost("/User/AppUserCancellation", (HttpContext c) =>
            {
                var ok = S.CheckCode(Me(c).Phone, 16, F(c, "Code"));
                if (ok)
                {
                    S.RemoveUser(Me(c));
                }
                return Results.Json(new Dictionary<string, object>
                {
                    ["code"] = ok ? 200 : 400, ["message"] = ok ? "注销成功" : "验证码错误", ["data"] = ok, ["succeeded"] = ok,
                    ["errors"] = ok ? null : "验证码错误", ["extras"] = null, ["timestamp"] = ServerState.NowMs,
                });
            });
            g.MapPost("/User/AppChangeModelCover", (HttpContext c) =>
            {
                var p = S.Own(Me(c), F(c, "Fp_id"));
                var cover = FormFile(c, "Cover");
                if (p == null || cover == null)
                {
                    return Global(false, 404, "项目或封面不存在");
                }
                p.Cover = cover;
                p.CoverVersion++;
                return Global(true);
            });
        }

        private static object HelpRow(HttpContext c, (int Id, string Category, string Question, string Answer) h) =>
            new { help_category = h.Category, help_question = h.Question, help_answer = $"{Base(c)}/help/{h.Id}" };

        // The ExportModelTaskResponse the app deserializes.
        private static Dictionary<string, object> TaskData(string taskId, string message, string url) => new Dictionary<string, object>
        {
            ["TaskId"] = taskId, ["Message"] = message, ["DownloadUrl"] = url, ["CanDownload"] = url != null,
        };

        // Records a reward task as done when its condition holds.
        private static IResult RecordTask(ServerState S, ServerUser u, int taskId, bool done)
        {
            if (done && u.Tasks.Add(taskId))
            {
                S.Print($"[task] user {u.Id} task {taskId} done");
            }
            return Global(u.Tasks.Contains(taskId));
        }
    }
}
