// Stand-in for the app's backend: the /GalveTor/ API (Api.ApiUrl), with the paths, inputs and
// {code,msg,obj} answers the app's code reads (login and WeChat login put token/userInfo at the top,
// findFPByUser uses list, findGoodsByType goodsList, getShareCodeByToken ShareCode, aliPay.do
// map.orderString). Fields the app RSA-encrypts are decrypted with the server's own key. SMS codes are
// printed, payment is never completed (order strings are unsigned), and activation always refuses.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using static StandInServer.Web;

namespace StandInServer
{
    public static class GalveTorEndpoints
    {
        public static readonly Regex NameRule = new Regex(@"^[\u4E00-\u9FA5a-zA-Z0-9]+$");

        public static void Map(WebApplication app, ServerState S)
        {
            var g = app.MapGroup("/GalveTor");

            g.MapPost("/userInfo/sendPhoneCode.do", (HttpContext c) =>
            {
                var phone = S.Decrypt(F(c, "phone"));
                int.TryParse(F(c, "type"), out var type);
                var exists = S.Users.Any(u => u.Phone == phone);
                return phone == null ? Java(400, "参数解密失败")
                    : type is not (1 or 2 or 6) ? Java(400, "验证码类型错误")
                    : type == 1 && exists ? Java(400, "该手机号已注册")
                    : type == 2 && !exists ? Java(400, "该手机号未注册")
                    : Sent(S.SendCode(phone, type));
            });
            g.MapPost("/userInfo/register.do", (HttpContext c) =>
            {
                var phone = S.Decrypt(F(c, "loginName"));
                var pass = S.Decrypt(F(c, "loginPass"));
                if (phone == null || pass == null)
                {
                    return Java(400, "参数解密失败");
                }
                if (S.Users.Any(u => u.Phone == phone))
                {
                    return Java(400, "该手机号已注册");
                }
                if (!S.CheckCode(phone, 1, F(c, "phoneCode")))
                {
                    return Java(114, "验证码错误");
                }
                var user = S.AddUser(phone, pass, F(c, "userNickname") ?? phone);
                return Java(200, "注册成功", new { token = S.IssueToken(user) });
            });
            g.MapPost("/userInfo/userLogin.do", (HttpContext c) =>
            {
                var phone = S.Decrypt(F(c, "loginName"));
                var user = S.Users.FirstOrDefault(u => u.Phone == phone);
                if (user == null || user.PasswordHash != ServerState.Hash(S.Decrypt(F(c, "loginPass")) ?? ""))
                {
                    S.Print($"[login] {phone} refused");
                    return Java(101, "账号或密码错误");
                }
                S.Print($"[login] {phone} user {user.Id}");
                return LoggedIn(c, S, user);
            });
            g.MapPost("/userInfo/loginToWX.do", (HttpContext c) =>
            {
                var unionid = F(c, "unionid");
                var user = string.IsNullOrEmpty(unionid) ? null : S.Users.FirstOrDefault(u => u.Unionid == unionid);
                return user == null ? Java(201, "该微信还没有绑定手机号") : LoggedIn(c, S, user);
            });
            g.MapPost("/userInfo/createdWxNewUser.do", (HttpContext c) =>
            {
                var phone = S.Decrypt(F(c, "phone"));
                var unionid = F(c, "unionid");
                if (phone == null || string.IsNullOrEmpty(unionid))
                {
                    return Java(400, "参数不完整");
                }
                if (!S.CheckCode(phone, 6, F(c, "authCode")))
                {
                    return Java(114, "验证码错误");
                }
                var user = S.Users.FirstOrDefault(u => u.Phone == phone) ?? S.AddUser(phone, ServerState.NewId(), phone);
                user.Unionid = unionid;
                var shareCode = F(c, "shareCode");
                if (!string.IsNullOrWhiteSpace(shareCode))
                {
                    VerifyShareCode(S, user, shareCode);
                }
                return Java(200, "绑定成功");
            });
            g.MapPost("/userInfo/resetPassword.do", (HttpContext c) =>
            {
                var phone = S.Decrypt(F(c, "loginName"));
                var pass = S.Decrypt(F(c, "loginPass"));
                var code = S.Decrypt(F(c, "phoneCode"));
                var user = S.Users.FirstOrDefault(u => u.Phone == phone);
                if (phone == null || pass == null || code == null)
                {
                    return Java(400, "参数解密失败");
                }
                if (user == null)
                {
                    return Java(400, "该手机号未注册");
                }
                if (!S.CheckCode(phone, 2, code))
                {
                    return Java(114, "验证码错误");
                }
                user.PasswordHash = ServerState.Hash(pass);
                S.Print($"[account] {phone} password reset");
                return Java(200, "密码重置成功");
            });
            g.MapGet("/userInfo/getShareCodeByToken.do", (HttpContext c) =>
                Results.Json(new Dictionary<string, object> { ["code"] = 200, ["msg"] = "ok", ["ShareCode"] = Me(c).ShareCode }));

            g.MapGet("/files/generatePresignedUrl", (HttpContext c) =>
            {
                var u = Me(c);
                var p = S.Own(u, Q(c, "fp_id"));
                if (p == null)
                {
                    return Java(404, "项目不存在");
                }
                if (S.UsedSpace(u) >= S.MaxSizeMb(u) * 1024 * 1024)
                {
                    return Java(400, "您的云空间不足");
                }
                p.Type = Q(c, "type");
                p.SourceName = Q(c, "fileName");
                var id = "src-" + ServerState.NewId();
                S.Slots[id] = new UploadSlot { FpId = p.FpId, Kind = "source" };
                return Java(200, "ok", StorageUrl(c, S, id));
            });
            g.MapPost("/files/uploadCover", (HttpContext c) =>
            {
                var p = S.Own(Me(c), F(c, "fp_id"));
                var cover = FormFile(c, "coverFile");
                if (p == null || cover == null)
                {
                    return Java(404, p == null ? "项目不存在" : "缺少封面文件");
                }
                p.Cover = cover;
                p.CoverVersion++;
                if (p.Source == null)
                {
                    return Java(396, "项目文件未上传完成，请重新上传");
                }
                Modelling.Start(S, p);
                return Java(200, "上传成功");
            });

            g.MapGet("/fileFp/findFPByUser.do", (HttpContext c) =>
                Results.Json(new Dictionary<string, object> { ["code"] = 200, ["msg"] = "ok", ["list"] = Page(c, S, null) }));
            g.MapGet("/fileFp/findFPByUserIdAndName", (HttpContext c) => Java(200, "ok", Page(c, S, Q(c, "fpName") ?? "")));
            g.MapGet("/fileFp/createProject.do", (HttpContext c) =>
            {
                var name = Q(c, "projectName");
                if (name == null || !NameRule.IsMatch(name))
                {
                    return Java(400, "名称不合法");
                }
                bool.TryParse(Q(c, "isFine"), out var fine);
                var p = new ServerProject { FpId = ServerState.NewId(), UserId = Me(c).Id, Name = name, IsFine = fine, CreatedMs = ServerState.NowMs };
                S.Projects.Add(p);
                S.Print($"[project] {p.FpId} \"{name}\" created by user {p.UserId}");
                return Java(200, "创建成功", p.FpId);
            });
            g.MapPost("/fileFp/deleteFalseProject.do", (HttpContext c) =>
            {
                var j = Json(c);
                var p = S.Own(Me(c), Str(j, "fpId") ?? Str(j, "fp_id"));
                if (p == null)
                {
                    return Java(404, "项目不存在");
                }
                S.Projects.Remove(p);
                S.Print($"[project] {p.FpId} deleted");
                return Java(200, "删除成功");
            });

            g.MapGet("/ter/downUserZipFiles/{fp}", (HttpContext c, string fp) =>
            {
                var p = S.Own(Me(c), fp);
                return p?.Archive == null ? Java(404, "模型尚未生成")
                    : Java(200, "ok", new Dictionary<string, object>
                    {
                        ["url"] = StorageUrl(c, S, "model-" + p.FpId),
                        ["Content-MD5"] = p.ArchiveMd5,
                    });
            });
            g.MapGet("/ter/getUpdateModelUploadUrl", (HttpContext c) =>
            {
                var p = S.Own(Me(c), Q(c, "fp_id"));
                if (p?.Archive == null)
                {
                    return Java(404, "模型不存在");
                }
                var id = "upd-" + ServerState.NewId();
                S.Slots[id] = new UploadSlot { FpId = p.FpId, Kind = "update", Version = p.Version + 1 };
                return Java(200, "ok", new { uploadUrl = StorageUrl(c, S, id), version = p.Version + 1 });
            });
            g.MapPost("/ter/submitUpdateModelFile", (HttpContext c) =>
            {
                var p = S.Own(Me(c), Q(c, "fp_id"));
                int.TryParse(Q(c, "version"), out var version);
                if (p == null || !p.Updates.Remove(version, out var data))
                {
                    return Java(404, "没有找到上传的模型文件");
                }
                if (!Modelling.HasBym(data))
                {
                    return Java(400, "模型文件无效");
                }
                p.Archive = data;
                p.Version = version;
                S.Print($"[model] {p.FpId} replaced by the edited model, version {version}");
                return Java(200, "更新成功");
            });

            IResult Prepay(HttpContext c)
            {
                var id = S.Decrypt(F(c, "orderId"));
                var order = S.Orders.FirstOrDefault(o => o.Id == id && o.UserId == Me(c).Id);
                return order == null ? Java(404, "订单不存在") : Java(200, "ok", OrderString(order, F(c, "subject")));
            }
            g.MapPost("/aliPay/appPrepayIdByOrderIdShare", Prepay);
            g.MapPost("/aliPay/appPrepayIdByOrderId", Prepay);
            g.MapPost("/aliPay/aliPay.do", (HttpContext c) =>
            {
                int.TryParse(F(c, "goods_id"), out var goodsId);
                var goods = ServerState.Goods.FirstOrDefault(x => x.GoodsId == goodsId);
                if (goods.GoodsId == 0)
                {
                    return Java(404, "商品不存在");
                }
                var order = S.AddOrder(Me(c), "goods", goodsId, null, goods.Price);
                return Results.Json(new Dictionary<string, object>
                {
                    ["code"] = 200, ["msg"] = "ok", ["map"] = new { orderString = OrderString(order, F(c, "subject")) },
                });
            });
            g.MapPost("/aliPay/alipayIntegralWithdrawal.do", (HttpContext c) =>
            {
                var u = Me(c);
                var account = S.Decrypt(F(c, "alipay_id"));
                var name = S.Decrypt(F(c, "alipay_name"));
                var money = S.Decrypt(F(c, "money"));
                if (account == null || name == null || money == null)
                {
                    return Java(400, "参数解密失败");
                }
                if (!decimal.TryParse(money, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0)
                {
                    return Java(400, "提现金额不正确");
                }
                // One point makes one yuan, as the withdraw page tells the user.
                if (u.Integral < (float)amount)
                {
                    return Java(400, "积分不足，无法提现");
                }
                if (!S.CheckCode(u.Phone, 18, F(c, "phoneCode")))
                {
                    return Java(114, "验证码错误");
                }
                u.Integral -= (float)amount;
                S.Print($"[withdraw] user {u.Id} {amount} yuan to Alipay {name} (the transfer is not rebuilt)");
                return Java(200, "提现成功");
            });
            g.MapGet("/goods/findGoodsByType.do", (HttpContext c) =>
            {
                int.TryParse(Q(c, "goods_type"), out var type);
                var list = ServerState.Goods.Where(x => x.Type == type)
                    .Select(x => new { goods_id = x.GoodsId, gp_price = x.Price, subject = x.Subject, vip_leave = x.VipLeave, goods_type = x.Type });
                return Results.Json(new Dictionary<string, object> { ["code"] = 200, ["msg"] = "ok", ["goodsList"] = list });
            });

            g.MapPost("/AccountSecurity/sendPhoneCode", (HttpContext c) =>
            {
                var u = Me(c);
                int.TryParse(F(c, "type"), out var type);
                return type == 16 && S.Decrypt(F(c, "phone")) != u.Phone ? Java(400, "手机号与当前账号不一致")
                    : type is not (16 or 18 or 19) ? Java(400, "验证码类型错误")
                    : Sent(S.SendCode(u.Phone, type));
            });
            g.MapPost("/AccountSecurity/updatePassword.do", (HttpContext c) =>
            {
                var u = Me(c);
                var code = S.Decrypt(F(c, "phoneCode"));
                var pass = S.Decrypt(F(c, "loginPass"));
                if (code == null || pass == null)
                {
                    return Java(400, "参数解密失败");
                }
                if (!S.CheckCode(u.Phone, 19, code))
                {
                    return Java(114, "短信验证码错误");
                }
                u.PasswordHash = ServerState.Hash(pass);
                S.Print($"[account] {u.Phone} password changed");
                return Java(200, "密码修改成功");
            });
            g.MapGet("/AccountSecurity/getUserSpace", (HttpContext c) => Java(200, "ok", new { used_space = S.UsedSpace(Me(c)), max_size = S.MaxSizeMb(Me(c)) }));
            g.MapGet("/AccountSecurity/findUserVipInfoByToken", (HttpContext c) => Java(200, "ok", UserInfo(c, S, Me(c))));
            g.MapGet("/AccountSecurity/findUserInfoByToken", (HttpContext c) =>
            {
                var u = Me(c);
                return Java(200, "ok", new { userId = u.Id, userNickname = u.NickName, headimgurl = Avatar(c, u), integral = u.Integral, createdTime = u.CreatedMs });
            });
            g.MapPost("/AccountSecurity/saveUserInfo", (HttpContext c) =>
            {
                var u = Me(c);
                JsonNode body;
                try { body = JsonNode.Parse(S.Decrypt(F(c, "body") ?? "") ?? ""); }
                catch { body = null; }
                if (body == null)
                {
                    return Java(400, "参数解密失败");
                }
                var nick = Str(body, "nickName");
                if (!string.IsNullOrWhiteSpace(nick))
                {
                    u.NickName = nick;
                }
                var avatar = FormFile(c, "headimgurl");
                if (avatar != null)
                {
                    u.Avatar = avatar;
                    u.AvatarVersion++;
                }
                S.Print($"[account] user {u.Id} saved: nickname \"{u.NickName}\"{(avatar != null ? $", avatar {avatar.Length} bytes" : "")}");
                return Java(200, "保存成功");
            });
            g.MapGet("/AccountSecurity/getTask", (HttpContext c) =>
            {
                var u = Me(c);
                var done = u.Tasks.Concat(S.Users.Any(x => x.InvitedBy == u.Id) ? new[] { 6 } : Array.Empty<int>()).OrderBy(t => t);
                return Java(200, "ok", new { list = done.Select(t => new { taskId = t }) });
            });
            g.MapGet("/AccountSecurity/findAllInvitationUser", (HttpContext c) => Java(200, "ok", S.Users.Where(x => x.InvitedBy == Me(c).Id)
                .Select(x => new { headimgurl = Avatar(c, x), userNickname = x.NickName, describe = "已填写您的邀请码" })));
            g.MapGet("/AccountSecurity/canExecuteShareCode", (HttpContext c) => Java(200, "ok", Me(c).InvitedBy == null));
            g.MapPost("/AccountSecurity/verifyShareCode", (HttpContext c) =>
            {
                var error = VerifyShareCode(S, Me(c), Str(Json(c), "code"));
                return error == null ? Java(200, "提交成功") : Java(400, error);
            });

            g.MapGet("/ExportNum/getExportNum", (HttpContext c) => Java(200, "ok", Enumerable.Range(0, 7).Select(t => new
            {
                modelType = t,
                exportNum = Me(c).Packages.Where(p => p.ModelType == t && p.EndMs > ServerState.NowMs).Sum(p => p.ExportNum),
            })));
            g.MapGet("/ExportNum/getAllExportNumPackage", (HttpContext c) => Java(200, "ok", Me(c).Packages
                .Select(p => new { endTime = p.EndMs, exportNum = p.ExportNum, modelType = p.ModelType, source = p.Source })));

            g.MapPost("/order/createOrderFpShare", (HttpContext c) =>
            {
                var p = S.Own(Me(c), Str(Json(c), "fpId"));
                return p == null ? Java(404, "项目不存在") : Java(200, "ok", S.AddOrder(Me(c), "fp-share", 0, p.FpId, ApiEndpoints.EmbedPrice).Id);
            });
            g.MapPost("/order/businessOrder", (HttpContext c) =>
            {
                int.TryParse(F(c, "goodsId"), out var goodsId);
                var goods = ServerState.Goods.FirstOrDefault(x => x.GoodsId == goodsId);
                return goods.GoodsId == 0 ? Java(404, "商品不存在") : Java(200, "ok", S.AddOrder(Me(c), "goods", goodsId, null, goods.Price).Id);
            });
            g.MapPost("/activationCode/activation", (HttpContext c) =>
            {
                S.Print($"[activation] user {Me(c).Id} order {S.Decrypt(F(c, "orderId"))} type {F(c, "type")} refused");
                return Java(400, "订单号无效，激活失败");
            });
        }

        private static IResult Sent(int code) => code == 200 ? Java(200, "验证码已发送") : Java(304, "验证码发送频繁，请1分钟后再试");

        private static string Avatar(HttpContext c, ServerUser u) => u.Avatar == null ? null : $"{Base(c)}/files/avatar/{u.Id}?v={u.AvatarVersion}";

        // A friend's code, once per user, never the user's own.
        private static string VerifyShareCode(ServerState S, ServerUser user, string code)
        {
            var inviter = S.Users.FirstOrDefault(u => u.ShareCode == code?.Trim().ToUpperInvariant());
            if (user.InvitedBy != null)
            {
                return "您已经填写过邀请码";
            }
            if (inviter == null)
            {
                return "邀请码不存在";
            }
            if (inviter == user)
            {
                return "不能填写自己的邀请码";
            }
            user.InvitedBy = inviter.Id;
            S.Print($"[invite] user {user.Id} entered the code of user {inviter.Id}");
            return null;
        }

        private static IResult LoggedIn(HttpContext c, ServerState S, ServerUser user) => Results.Json(new Dictionary<string, object>
        {
            ["code"] = 200, ["msg"] = "登录成功", ["token"] = S.IssueToken(user), ["userInfo"] = UserInfo(c, S, user),
        });

        // The profile and membership object Http.SetVipInfoByJson reads (login userInfo and findUserVipInfoByToken).
        private static Dictionary<string, object> UserInfo(HttpContext c, ServerState S, ServerUser u) => new Dictionary<string, object>
        {
            ["user_id"] = u.Id, ["login_name"] = u.Phone, ["nickname"] = u.NickName, ["headImgUrl"] = Avatar(c, u),
            ["created_time"] = u.CreatedMs, ["is_first_login"] = "0", ["is_new_user"] = "0", ["brief_introduction"] = "",
            ["max_size"] = S.MaxSizeMb(u).ToString(), ["experience_vip"] = u.Trial,
            ["vip_info"] = u.Vips.Count == 0 ? "该用户还不是会员"
                : u.IsPaid ? u.Vips.Select(v => new { vipDescribe = v.VipDescribe, startTime = v.StartMs, endTime = v.EndMs })
                : "会员已过期",
        };

        private static object Page(HttpContext c, ServerState S, string nameFilter)
        {
            int.TryParse(Q(c, "pageCurrent"), out var page);
            int.TryParse(Q(c, "pageMaxPer"), out var per);
            per = per > 0 ? per : 20;
            return S.Projects.AsEnumerable().Reverse()
                .Where(p => p.UserId == Me(c).Id && (nameFilter == null || p.Name.Contains(nameFilter, StringComparison.OrdinalIgnoreCase)))
                .Skip((Math.Max(page, 1) - 1) * per).Take(per)
                .Select(p => new
                {
                    fp_id = p.FpId, projectName = p.Name, thumb = p.Cover == null ? null : $"{Base(c)}/files/cover/{p.FpId}?v={p.CoverVersion}",
                    canDownload = p.CanDownload, description = p.Description, isFine = p.IsFine, data = p.CreatedMs, type = p.Type,
                }).ToList();
        }

        // An Alipay app-pay order string; it carries no signature, so no payment service accepts it.
        private static string OrderString(Order o, string subject) =>
            $"app_id=stand-in&method=alipay.trade.app.pay&charset=utf-8&biz_content={Uri.EscapeDataString($"{{\"out_trade_no\":\"{o.Id}\",\"total_amount\":\"{o.Price.ToString("0.00", CultureInfo.InvariantCulture)}\",\"subject\":\"{subject}\"}}")}&sign=unsigned-stand-in";
    }
}
