namespace DradaTix.Utils
{
    using DradaTix.Models;

    /// <summary>
    /// Every member here only builds a URL string and sends nothing. Query values are joined in as
    /// given, with no escaping, so a value holding '&amp;', '#', '?', a space or non-ASCII text
    /// reaches the server as it stands and can split or cut the query. Callers must pass values
    /// that are already safe for a URL.
    /// </summary>
    public static class Api
    {
        /// <summary>
        /// Api通讯链接
        /// </summary>
        public static readonly string ApiUrl = System.Environment.GetEnvironmentVariable("DRADATIX_API_URL") ?? "https://api.scanner.example:81/GalveTor/"; 

        /// <summary>
        /// Two bases are in use. ApiUrl serves the older paths, which often end in ".do", and
        /// ApiUrl2 serves the "/api/" style controllers. Each nested class picks one base in its
        /// Base property, and some members pick the other base directly, so check the member before
        /// moving an endpoint.
        /// </summary>
        public static readonly string ApiUrl2 = System.Environment.GetEnvironmentVariable("DRADATIX_API_URL2") ?? "https://api.scanner.example:86/api/";

        /// <summary>
        /// ApplePay
        /// </summary>
        public static class ApplePay
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}ApplePay/";

            /// <summary>
            /// productId换价格
            /// </summary>
            public static string ProductIdToGoodsId(string productId)
                => $"{Base}ProductIdToGoodsId?productId={productId}";

            /// <summary>
            /// 支付回调
            /// </summary>
            public static string ValidateReceipt()
                 => $"{Base}ValidateApplePay";
        }

        /// <summary>
        /// This class builds one status URL on ApiUrl2, and the URL has no parameters.
        /// </summary>
        public static class Radio
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}Radio/";

            /// <summary>
            /// 检查建模服务器状态
            /// </summary>
            public static string CheckModelingServerStatus() => $"{Base}CheckModelingServerStatus";

        }

        /// <summary>
        /// 评论
        /// </summary>
        public static class Comment
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}comment/";

            /// <summary>
            /// 增加评论点赞
            /// </summary>
            /// <returns>The comment object.</returns>
            /// <param name="comment_id">评论id.</param>
            public static string CommentLike(int comment_id)
                => $"{ApiUrl2}Comment/CommentLike?" + $"comment_id={comment_id}" ;

            /// <summary>
            /// 查看评论
            /// </summary>
            /// <returns>The comment object.</returns>
            /// <param name="dy_id">动态id.</param>
            public static string FindComment(int dy_id)
                => $"{Base}findCommentDynamic.do?" + $"dy_id={dy_id}";

            /// <summary>
            /// 新建评论
            /// </summary>
            /// <returns>The add comment.</returns>
            /// <param name="dy_id">动态id.</param>
            /// <param name="comment_content">评论内容.</param>
            /// <param name="parent_comment_id">上级评论编号.</param>
            public static string AddComment(int dy_id,string comment_content, int parent_comment_id)
                => $"{Base}addComment.do?" + $"dy_id={dy_id}&" + "comment_content=" + comment_content + "&" + $"parent_comment_id={parent_comment_id}";
        }

        /// <summary>
        /// 动态
        /// </summary>
        public static class Dynamic
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}dynamic/";

            /// <summary>
            /// 查看评论
            /// </summary>
            /// <returns>The comment object.</returns>
            /// <param name="dy_id">动态id.</param>
            public static string FindComment(int dy_id)
                => $"{ApiUrl2}Comment/GetCommentByDynamicId?" + $"dynamic_id={dy_id}";

            /// <summary>
            /// 查看全部动态
            /// </summary>
            /// <returns>The all dynamic.</returns>
            /// <param name="pageCurrent">Page current.</param>
            /// <param name="pageMaxPer">Page max per.</param>
            public static string FindAllDynamic(int pageCurrent, int pageMaxPer)
                => $"{ApiUrl2}Comment/GetDynamicList?" + $"pageCurrent={pageCurrent}&" + $"pageMaxPer={pageMaxPer}";

            /// <summary>
            /// Likes the dynamic.
            /// </summary>
            /// <returns>The dynamic.</returns>
            /// <param name="dy_id">Dy identifier.</param>
            public static string LikesDynamic(int dy_id)
                => $"{Base}likesDynamic.do?" + $"dy_id={dy_id}";

            /// <summary>
            /// 发布动态
            /// </summary>
            /// <returns>The dynamic.</returns>
            /// <param name="srcFile">Source file.</param>
            /// <param name="dynamicImage">Dynamic image.</param>
            /// <param name="dy_describe">Dy describe.</param>
            public static string ReleaseDynamicHttp(string srcFile, string dynamicImage, string dy_describe)
                => $"{Base}releaseDynamicHttp.do?" + $"srcFile={srcFile}&" + $"dynamicImage={dynamicImage}&" + $"dy_describe={dy_describe}";

            /// <summary>
            /// 动态地址查看记录
            /// </summary>
            /// <returns>The dynamic.</returns>
            public static string ViewsDynamic() => $"{Base}viewsDynamic.do";
        }

        /// <summary>
        /// 用户信息类
        /// </summary>
        public static class UserInfo
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}userInfo/";

            /// <summary>
            /// 用户登录 登录接口 /
            /// </summary>
            public static string UserLogin() => $"{Base}userLogin.do";

            /// <summary>
            /// 回调接口
            /// </summary>
            /// <param name="code">Code.</param>
            public static string CallBack(string code) => $"{Base}callBack.do?code=" + code;

            /// <summary>
            /// 微信登录绑定 通过微信登录成功回调方法
            /// </summary>
            /// <returns>The to w.</returns>
            public static string LoginToWX() => $"{Base}loginToWX.do";

            /// <summary>
            /// 绑定手机号
            /// </summary>
            /// <returns>xxx.do</returns>
            public static string BindTel() => $"{Base}createdWxNewUser.do";

            /// <summary>
            /// 绑定手机号
            /// </summary>
            /// <returns>xxx.do</returns>
            public static string BindTelV2() => $"{Base}createdWxNewUserV2.do";

            /// <summary>
            /// 用户详情 用户openId信息
            /// </summary>
            /// <returns>The user info.</returns>
            /// <param name="user_unionid">User identifier.</param>
            public static string FindUserInfo(string user_unionid)
                => $"{Base}findUserInfo.do?" + $"user_unionid=" + user_unionid;

            /// <summary>
            ///  根据TOKEN获取该用户的邀请码 
            /// </summary>
            /// <returns>GET IApiCallback<string></returns>
            public static string getShareCodeByToken() => $"{Base}getShareCodeByToken.do";

            /// <summary>
            /// 注册
            /// </summary>
            /// <returns>PostRegister.do</returns>
            public static string Register() => $"{Base}register.do";

            /// <summary>
            /// 注册(V2版本)
            /// </summary>
            /// <returns>PostRegister.do</returns>
            public static string RegisterV2() => $"{Base}register/v2";

            /// <summary>
            /// 客户端根据手机号获取短信验证码
            /// </summary>
            /// <returns>V.GetPhoneCode()</returns>
            public static string GetPhoneCode() => $"{Base}sendPhoneCode.do";

            /// <summary>
            /// 重置密码
            /// </summary>
            /// <returns>resetPassword.do</returns>
            public static string ResetPwd() => $"{Base}resetPassword.do";
        }

        /// <summary>
        /// 文件控制类
        /// </summary>
        public static class Files
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}files/";

            /// <summary>
            /// 生成预签名路径
            /// </summary>
            /// <returns>GET IApiCallback</returns>
            public static string GeneratePresignedUrl(string fileName, string fpid, ProjectType type, ProjectHandleType handle_type) 
                => Base + $"generatePresignedUrl" + $"?fileName={fileName}&fp_id={fpid}&type={(int)type}&handle_type={(int)handle_type}";

            /// <summary>
            /// 上传封面
            /// </summary>
            /// <returns>储存图片链接接口.</returns>
            public static string UploadCover() => $"{Base}uploadCover";
        }

        /// <summary>
        /// 文件作品控制类
        /// </summary>
        public static class FileFp
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}fileFp/";

            /// <summary>
            /// 查看分页的作品
            /// </summary>
            /// <returns>根据用户token.</returns>
            /// <param name="pageCurrent">Page current.</param>
            /// <param name="pageMaxPer">Page max per.</param>
            public static string FindFpByUser(int pageCurrent, int pageMaxPer)
                => $"{ApiUrl}fileFp/findFPByUser.do?" + $"pageCurrent={pageCurrent}&" + $"pageMaxPer={pageMaxPer}";

            /// <summary>
            /// This is the only FileFp member that builds on Base. The others write ApiUrl plus
            /// "fileFp/" out in full, which gives the same prefix. fpName goes into the query
            /// unescaped, so a search text holding '&amp;' or '#' would change the query.
            /// </summary>
            public static string FindFpByUserIdAndName(int pageCurrent, int pageMaxPer, string fpName)
               => $"{Base}findFPByUserIdAndName?" + $"pageCurrent={pageCurrent}&" + $"pageMaxPer={pageMaxPer}&" + $"fpName={fpName}";

            /// <summary>
            /// 作品下载地址
            /// </summary>
            /// <returns>The zip.</returns>
            /// <param name="fpMD5">Fp identifier.</param>
            public static string ToZip(string fpMD5)
                => $"{ApiUrl}fileFp/toZip.do?" + $"fp_id={fpMD5}";

            /// <summary>
            /// 作品视频下载地址
            /// </summary>
            /// <returns>The zip.</returns>
            /// <param name="fpMD5">Fp identifier.</param>
            public static string VideoToZip(string fpMD5)
                => $"{ApiUrl}fileFp/videoToZip.do?" + $"fp_id={fpMD5}";

            /// <summary>
            /// 创建作品
            /// </summary>
            /// <returns>The project.</returns>
            /// <param name="name">作品名称</param>
            /// <param name="isFine">True是高精度扫描</param>
            public static string CreateProject(string name,bool? isFine = null)
            {
                // The project name is put in without escaping. A name with a space, '&' or Chinese
                // characters reaches the server as raw text.
                string url =  $"{ApiUrl}fileFp/createProject.do?projectName={name}";

                // When isFine is null the parameter is left out, so the server default applies.
                // That is different from sending "isFine=False".
                if (isFine != null)
                {
                    // A bool prints as "True" or "False" with a capital letter, for example
                    // "&isFine=True". The server must read that form of the value.
                    url += $"&isFine={(bool)isFine}";
                }

                // Example: name "a" with isFine true gives
                // ".../fileFp/createProject.do?projectName=a&isFine=True".
                return url;
            }

            /// <summary>
            /// 文件写入后回调接口
            /// </summary>
            /// <returns>The handling.</returns>
            public static string FileHandling()
                => $"{ApiUrl}fileFp/fileHandling.do";

            /// <summary>
            /// 废弃项目删除(只能删除属于相关用户的项目)
            /// </summary>
            /// <returns>The project.</returns>
            public static string DeleteProject() 
                => $"{ApiUrl}fileFp/deleteFalseProject.do";
        }

        /// <summary>
        /// 终端类
        /// </summary>
        public static class Ter
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}ter/";

            /// <summary>
            /// 下载(转zip三维文件) GET 文件
            /// </summary>
            /// <returns>GET IApiCallback</returns>
            /// <param name="fpid">文件夹名称</param>
            public static string DownUserZipFiles(string fpid) => $"{Base}downUserZipFiles/" + fpid;

            /// <summary>
            /// fpid is added as a path segment, not as a query value, so a '/' inside it would add
            /// another level to the path.
            /// </summary>
            public static string GetUpdateUserZipFilesUrl(string fpid) => $"{Base}getUpdateUserZipFilesUrl/" + fpid;

            /// <summary>
            /// 终端获取三维模型上传地址
            /// </summary>
            /// <param name="fpId">作品Id</param>
            /// <returns>[result]地址</returns>
            public static string GetUpdateModelFileUrl(string fpId) => $"{Base}getUpdateModelUploadUrl?fp_id=" + fpId;


            /// <summary>
            /// 上报编辑作品信息
            /// </summary>
            /// <param name="fpId">作品Id</param>
            /// <param name="version">当前的操作版本ID</param>
            /// <returns>上报地址</returns>
            public static string SubmitUpdateModelFile(string fpId,int version) => $"{Base}submitUpdateModelFile?fp_id=" + fpId + "&version=" + version.ToString();

        }
        /// <summary>
        /// 阿里支付
        /// </summary>
        public static class AliPay
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}aliPay/";
            /// <summary> 获取支付信息作品 </summary>
            public static string PrepayIdFp => $"{Base}appPrepayIdByOrderId";
            /// <summary> 获取支付信息分享 </summary>
            public static string PrepayIdFpShare => $"{Base}appPrepayIdByOrderIdShare";
            /// <summary> 获取支付信息 </summary>
            public static string PrepayId => $"{Base}aliPay.do";
            /// <summary> 新版获取支付信息 </summary>
            public static string AlipayIntegralWithdrawal => $"{Base}alipayIntegralWithdrawal.do";
        }
        /// <summary>
        /// 微信支付
        /// </summary>
        public static class WeChatPay
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}wxPay/";
            /// <summary> 获取支付信息作品 </summary>
            public static string PrepayIdFp => $"{Base}wxPayPrepayIdToFp";
            /// <summary> 获取支付信息分享 </summary>
            public static string PrepayIdFpShare => $"{Base}wxPayPrepayIdToFpShare";
            /// <summary> 获取支付信息 </summary>
            public static string PrepayId => $"{Base}wxPayPrepayId.do";
            /// <summary> 获取签名 </summary>
            public static string Sign => $"{Base}wxPaySign.do";
            /// <summary> 获取IP </summary>
            public static string IP => $"{Base}getIpAddressWeb.do";
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public static class GoodsType
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl}goods/";
            /// <summary> 获取支付信息 </summary>
            /// <param name="goods_type">商品类型 1:会员,4:签名设备,5更多空间</param>
            public static string GetPay(int goods_type) => $"{Base}" + string.Format("findGoodsByType.do?goods_type={0}",goods_type);
        }
        /// <summary>
        /// 反馈列表
        /// </summary>
        public static class FeedBack
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}FeedBack/";

            /// <summary>
            /// 发送反馈信息/api/FeedBack/send
            /// </summary>
            public static string Send() => $"{Base}send";

            /// <summary> 发送错误信息/api/FeedBack/senderror </summary>
            public static string SendError() => $"{Base}senderror";

            /// <summary>
            /// APP用户反馈 
            /// </summary>
            /// <returns></returns>
            public static string AppSendFeedBack() => $"{Base}AppSendFeedBack";

        }

        /// <summary>
        /// 举报列表
        /// </summary>
        public static class Report
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}Report/";

            /// <summary>
            /// 用户发送社区举报
            /// </summary>
            public static string Send() => $"{Base}SendSourceCommunity";
        }

        /// <summary>
        /// 账户安全类
        /// </summary>
        public static class AccountSecurity
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base = $"{ApiUrl}AccountSecurity/";
            /// <summary>
            /// 获取账户空间信息
            /// </summary>
            public static string GetUserSpace() => $"{Base}getUserSpace";
            /// <summary>
            /// 获取用户的vip信息
            /// </summary>
            public static string FindUserVipInfoByToken() => $"{Base}findUserVipInfoByToken";
            /// <summary>
            /// 获取返佣的记录表
            /// </summary>
            public static string FindAllInvitationUser() => $"{Base}findAllInvitationUser";
            /// <summary>
            /// 根据token获取到用户信息
            /// </summary>
            public static string FindUserInfoByToken() => $"{Base}findUserInfoByToken";
            /// <summary>
            /// 保存用户信息
            /// </summary>
            public static string SaveUserInfo() => $"{Base}saveUserInfo";
            /// <summary>
            /// 绑定微信
            /// </summary>
            public static string BindWx() => $"{Base}bindWx";
            /// <summary>
            /// 获取任务信息
            /// </summary>
            public static string GetTask() => $"{Base}getTask";
            /// <summary>
            /// 获取短信验证码
            /// </summary>
            public static string SendPhoneCode() => $"{Base}sendPhoneCode";
            /// <summary>
            /// 更新密码
            /// </summary>
            public static string UpdatePwd() => $"{Base}updatePassword.do";
            /// <summary>
            /// 是否可以执行邀请码
            /// </summary>
            public static string CanExecuteShareCode() => $"{Base}canExecuteShareCode";
            /// <summary>
            /// 验证邀请码是否有效
            /// </summary>
            public static string VerifyShareCode() => $"{Base}verifyShareCode";
        }
        /// <summary>
        /// 云盘管理
        /// </summary>
        public static class Cloud
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}";

            /// <summary>
            ///  获取云盘大小商品接口
            /// </summary>
            /// <returns></returns>
            public static string GetCloudSize() => $"{Base}Cloud/GetCloudSize";

            /// <summary>
            ///  获取用户的云盘大小接口
            /// </summary>
            /// <returns></returns>
            public static string GetUserCloudMaxSize() => $"{Base}Cloud/GetUserCloudMaxSize";

            /// <summary>
            ///  获取用户任务状态信息接口
            /// </summary>
            /// <returns></returns>
            public static string GetUserTaskStatus() => $"{Base}Cloud/GetUserTaskStatus";

            /// <summary>
            ///  更新用户微信增加空间状态
            /// </summary>
            /// <returns></returns>
            public static string UpdateUserIsWeChat() => $"{Base}Cloud/UpdateUserIsWeChat";

            /// <summary>
            ///  更新用户建模分享任务状态信息接口
            /// </summary>
            /// <returns></returns>
            public static string UpdateUserIsModel() => $"{Base}Cloud/UpdateUserIsModel";

            /// <summary>
            ///  更新用户朋友圈任务状态信息接口
            /// </summary>
            /// <returns></returns>
            public static string UpdateUserIsMoments() => $"{Base}Cloud/UpdateUserIsMoments";

            /// <summary>
            ///  获取用户任务获取的空间大小
            /// </summary>
            /// <returns></returns>
            public static string GetUserTaskCloudSize() => $"{Base}Cloud/GetUserTaskCloudSize";

            /// <summary>
            ///  更新用户关注公众号状态
            /// </summary>
            /// <returns></returns>
            public static string UpdateUserIsFocusWxPublic() => $"{Base}Cloud/UpdateUserIsFocusWxPublic";

            /// <summary>
            ///  填写邀请码(并发送邀请码优惠券)
            /// </summary>
            /// <param name="invite"></param>
            /// <returns></returns>
            public static string UpdateUserIsInvite(string invite) => $"{Base}Cloud/UpdateUserIsInvite?invite={invite}";

            /// <summary>
            ///  享空间记录
            /// </summary>
            /// <param name="type"></param>
            /// <returns></returns>
            public static string GetCloudRecord(int type) => $"{Base}" + string.Format("Cloud/GetCloudBuyRecord?type={0}", type);

            /// <summary>
            ///  修改名称
            /// </summary>
            /// <param name="SetName"></param>
            /// <returns></returns>
            public static string ChangeName(string SetName) => $"{Base}Cloud/ChangeName?SetName=" + SetName;

            /// <summary>
            ///  修改头像
            /// </summary>
            public static string ChangeHeadImgUrl() => $"{Base}Cloud/ChangeHeadImgUrl";

            /// <summary>
            /// 自动加分
            /// </summary>
            /// <returns></returns>
            public static string UpdateUserIsScore() => $"{Base}Cloud/UpdateUserIsScoreAsync";
        }

        /// <summary>
        /// Export-count URLs are built on ApiUrl. GetExportNum and GetExportPack add "ExportNum/"
        /// to the path themselves.
        /// </summary>
        public static class ExportNums
        {
            /// <summary>
            /// Base is ApiUrl with nothing added, so every member gives its own controller path.
            /// </summary>
            private static string Base => $"{ApiUrl}";

            /// <summary>
            /// This URL takes no parameters.
            /// </summary>
            public static string GetExportNum() => $"{Base}ExportNum/getExportNum";
            /// <summary>
            /// 获取导出套餐
            /// </summary>
            /// <returns></returns>
            public static string GetExportPack() => $"{Base}ExportNum/getAllExportNumPackage";

            /// <summary>
            /// 获取2倍优惠
            /// </summary>
            /// <param name="modelType">模型格式 sourcefile.srctype 10:obj 11:fbx 12:stl 13:ply 14:wrl 15:3DX 16:png 17:raw 18:pcd  19:3mf  20:mp4</param>
            /// <returns>买贵退差价接口</returns>
            public static string Get2timesExport(byte modelType) => $"{Base}" + string.Format("ExportNum/getPurchase2timesExport?modelType={0}",modelType);
        }

        /// <summary>
        /// This gives the same URL as AccountSecurity.GetUserSpace, which is ApiUrl plus
        /// "AccountSecurity/getUserSpace".
        /// </summary>
        public static class CloudSize
        {
            /// <summary>
            /// Base is ApiUrl with nothing added.
            /// </summary>
            private static string Base => $"{ApiUrl}";

            /// <summary>
            /// The path is written out in full here and does not use AccountSecurity's Base.
            /// </summary>
            public static string GetCloudSize() => $"{Base}AccountSecurity/getUserSpace";
        }
        /// <summary>
        /// Coupon URLs are built on ApiUrl2 plus "Coupons/".
        /// </summary>
        public static class Coupons
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}Coupons/";
            /// <summary>
            /// This is a GET-named path that is reached through a method called Send.
            /// </summary>
            public static string Send() => $"{Base}GetCoupons";
            /// <summary>
            /// This is reached through a method called Update.
            /// </summary>
            public static string Update() => $"{Base}PostCoupons";

            //`api/Coupons/SendInviteCoupons` POST
            public static string HaveCode() => $"{Base}SendInviteCoupons";
            //`api/Coupons/SendCoupons ` POST
            public static string NoCode() => $"{Base}SendCoupons";
        }
        /// <summary>
        /// FileDownload builds on ApiUrl2 with no controller prefix, so every member adds
        /// "FileDownload/" itself.
        /// </summary>
        public static class FileDownload
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}";

            //传项目MD5获取项目FPID
            public static string Fpmd5InFpid(string projectMd5) => $"{Base}FileDownload/Fpmd5InFpid?fpmd5=" + projectMd5;
        
            /// <summary>
            /// The five format-specific downloads share one query shape,
            /// "fp_id=...&amp;format=...". Only the action name changes between them, and both
            /// values are added unescaped.
            /// </summary>
            public static string FileDownloadFbx(string fp_id, string format) => $"{Base}FileDownload/FileDownloadFbx?fp_id=" + fp_id + "&format=" + format;
            /// <summary>
            /// Same shape as above. The action name has the "Async" suffix in it, so it must be
            /// kept.
            /// </summary>
            public static string FileDownload3DXAsync(string fp_id, string format) => $"{Base}FileDownload/FileDownload3DXAsync?fp_id=" + fp_id + "&format=" + format;
            /// <summary>
            /// Same query shape as above.
            /// </summary>
            public static string FileDownloadWrl(string fp_id, string format) => $"{Base}FileDownload/FileDownloadWrl?fp_id=" + fp_id + "&format=" + format;
            /// <summary>
            /// Same query shape as above.
            /// </summary>
            public static string FileDownloadObj(string fp_id, string format) => $"{Base}FileDownload/FileDownloadObj?fp_id=" + fp_id + "&format=" + format;
            /// <summary>
            /// Same query shape as above.
            /// </summary>
            public static string FileDownBinary(string fp_id, string format) => $"{Base}FileDownload/FileDownBinary?fp_id=" + fp_id + "&format=" + format;
            /// <summary>
            /// This URL takes no parameters.
            /// </summary>
            public static string DeleteCacheFile() => $"{Base}FileDownload/DeleteCacheFile";
        }

        /// <summary>
        /// Base is ApiUrl with nothing added. The path, with its ".do" ending, is written out in
        /// the member.
        /// </summary>
        public static class VipDate
        {
            private static string Base => $"{ApiUrl}";

            /// <summary>
            /// The endpoint is called on the user's token and has no query.
            /// </summary>
            public static string GetUserVipByToken() => $"{Base}vipDate/getUserVipByToken.do";//查询模型使用次数接口 is_use_number 已经使用了多少个次数
        }
        /// <summary>
        /// Base here is a const literal rather than a value taken from ApiUrl2, though it holds the
        /// same text at present. If ApiUrl2 is changed, this literal must be changed with it, or
        /// export calls will go to the old host.
        /// </summary>
        public static class ExportModel
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            public static readonly string Base = System.Environment.GetEnvironmentVariable("DRADATIX_API_URL2") ?? "https://api.scanner.example:86/api/";
            
            /// <summary>
            /// 输出模型信息接口
            /// </summary>
            public static string PostExportInfo() => $"{Base}ExportModel/PostExportInfo";

            /// <summary>
            /// GiftCard.PostExportModel builds this same URL on ApiUrl2.
            /// </summary>
            public static string PostExportModel() => $"{Base}ExportModel/PostExportModel";

            /// <summary>
            /// 调用前判断
            /// </summary>
            public static string PostCanExportModel() => $"{Base}ExportModel/PostCanExportModel";

            /// <summary>
            /// 使用优惠券输出模型
            /// </summary>
            public static string PostExportModelByCoupons() => $"{Base}ExportModel/PostExportModelByCoupons";
            
            /// <summary>
            /// 获取用户在该作品下输出的次数.
            /// </summary>
            public static string GetExportFreeNumbers(string type) => $"{Base}ExportModel/GetExportNumbers?type={type}";

            /// <summary>
            /// 解密重命名接口
            /// </summary>
            public static string Rename() => $"{Base}ExportModel/Rename";

            /// <summary>
            /// 获取作品的最后一个输出信息
            /// </summary>
            public static string GetSingleExportProject() => $"{Base}ExportModel/GetSingleExportProject";

            /// <summary>
            /// 提交导出请求
            /// </summary>
            public static string SubmitExportApply() => $"{Base}ExportModelV2/SubmitExportApply";

            /// <summary>
            /// 输出模型查询接口
            /// </summary>
            /// <param name="taskId"></param>
            /// <returns></returns>
            public static string CheckExportIsDone(string taskId)=> $"{Base}ExportModelV2/CheckExportIsDone?TaskId={taskId}";

            /// <summary>
            /// 解锁MQ接口
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static string UnlockModel(string id) => $"{Base}ExportModelV2/UnlockModel?id=" + id;

            /// <summary>
            /// 查询解锁状态
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static string IsUnlockedModel(string id) => $"{Base}ExportModelV2/UnlockedStatus?id=" + id;

            /// <summary>
            /// 清空缓存
            /// </summary>
            /// <param name="fpId"></param>
            /// <returns></returns>
            public static string ClearCache(string fpId) => $"{Base}ExportModelV2/ClearCache?fpId={fpId}";
        }
        /// <summary>
        /// 更新类
        /// </summary>
        public static class GetVerSionInfo
        {
            /// <summary>
            /// 基础Api接口
            /// </summary>
            private static string Base => $"{ApiUrl2}";
            /// <summary>
            /// Base is ApiUrl2. The path has no parameters.
            /// </summary>
            public static string GetVerSion() => $"{Base}ApkUpload/GetApkInfo";
        }

        /// <summary>
        /// Gift-card URLs are built on ApiUrl2 plus "ExportModel/".
        /// </summary>
        public static class GiftCard
        {
            /// <summary>
            /// Base is ApiUrl2 with nothing added.
            /// </summary>
            private static string Base => $"{ApiUrl2}";

            /// <summary>
            /// 用户所有优惠券接口
            /// </summary>
            public static string GetUserAllGiftCard(int type) => $"{Base}" + string.Format("ExportModel/GetUserAllGiftCard?type={0}",type);//type=1 2D 2 3D 不填写默认获取所有优惠券

            //使用卡券 优惠券接口
            public static string PostExportModel() => $"{Base}ExportModel/PostExportModel";
        }

        /// <summary>
        /// Activation-code order URLs are built on ApiUrl plus "activationCode/".
        /// </summary>
        public static class GetOrder
        {
            /// <summary>
            /// Every member adds its action name after "activationCode/".
            /// </summary>
            private static string Base => $"{ApiUrl}activationCode/";

            /// <summary>
            /// This URL takes no parameters.
            /// </summary>
            public static string Activation() => $"{Base}activation";

            //不管支付宝还是微信支付,只需要调用这个方法传入订单号即可轮询支付接口3~5秒查看支付状态 
            public static string GetActivateOrderDALDELIO(ulong orderid) => $"{Base}" + string.Format("GetActivateOrderDALDELIO?orderid={0}", orderid);
        }

        /// <summary>
        /// Order-creation URLs are built on ApiUrl plus "order/", and none of them take parameters.
        /// </summary>
        public static class Order
        {
            /// <summary>
            /// Base always ends in '/', so the action name is added directly after it.
            /// </summary>
            private static string Base => $"{ApiUrl}order/";
            /// <summary>
            /// The order for loading a project.
            /// </summary>
            public static string CreateOrderFp() => $"{Base}createOrderFp";//获取作品加载的订单
            /// <summary>
            /// The order for loading a shared project.
            /// </summary>
            public static string CreateOrderFpShare() => $"{Base}createOrderFpShare";//获取作品分享的加载订单
            /// <summary>
            /// The order status.
            /// </summary>
            public static string BusinessOrder() => $"{Base}businessOrder";//获取订单状态
        }

        /// <summary>
        /// Ad URLs are built on ApiUrl2 plus "Ad2/".
        /// </summary>
        public static class Ad
        {
            /// <summary>
            /// Note the "2" in the controller name.
            /// </summary>
            private static string Base => $"{ApiUrl2}Ad2/";

            /// <summary>
            /// Example: type 1 and place 2 give ".../Ad2/RandomOneAd?type=1&amp;place=2".
            /// </summary>
            public static string RandomOneAd(int type,int place) => $"{Base}" + string.Format("RandomOneAd?type={0}&place={1}",type,place);
        }

        /// <summary>
        /// User-account URLs are built on ApiUrl2 plus "User/".
        /// </summary>
        public static class User
        {
            /// <summary>
            /// Members add only their action name after this.
            /// </summary>
            private static string Base => $"{ApiUrl2}User/";

            /// <summary>
            /// 注销用户接口
            /// </summary>
            /// <returns></returns>
            public static string AppUserCancellation() => $"{Base}AppUserCancellation";

            /// <summary>
            /// 更新用户作品封面
            /// </summary>
            /// <returns></returns>
            public static string AppChangeModelCover() => $"{Base}AppChangeModelCover";
        }

        /// <summary>
        /// Help-centre URLs are built on ApiUrl2 plus "HelpCenter/".
        /// </summary>
        public static class HelpCenter
        {
            /// <summary>
            /// The parameter name "Catecory" below is spelled the way the server path expects, so
            /// keep that spelling.
            /// </summary>
            private static string Base => $"{ApiUrl2}HelpCenter/";
            /// <summary>
            /// 获取帮助中心首页目录接口(用户使用)
            /// </summary>
            /// <returns></returns>
            public static string GetHelpHome() => $"{Base}GetHelpHome";
            /// <summary>
            /// 帮助中心详情列表
            /// </summary>
            /// <param name="Catecory"></param>
            /// <returns></returns>
            public static string GetHelpByCatecory(string Catecory) => $"{Base}GetHelpByCatecory?Catecory=" + Catecory;
            /// <summary>
            /// 帮助中心根据分类搜索详情
            /// </summary>
            /// <returns></returns>
            public static string Search() => $"{Base}Search";
        }

        /// <summary>
        /// Share-purchase URLs are built on ApiUrl2 plus "Modeling/share/".
        /// </summary>
        public static class Modeling 
        {
            /// <summary>
            /// fp_id becomes a path segment in CanCopyCode, for example
            /// "Modeling/share/{fp_id}/is-buy".
            /// </summary>
            private static string Base => $"{ApiUrl2}Modeling/share/";

            /// <summary>
            /// 查询作品是否可复制源码
            /// </summary>
            /// <param name="fp_id">作品ID</param>
            /// <returns></returns>
            public static string CanCopyCode(string fp_id) => $"{Base}{fp_id}/is-buy";

            /// <summary>
            /// 获取复制所需信息
            /// </summary>
            /// <returns></returns>
            public static string GetCopyCodeInfo() => $"{Base}buy-info";
        }

        /// <summary>
        /// Print-order URLs are built on ApiUrl2 plus "ModelPrintOrder/".
        /// </summary>
        public static class ModelPrintOrder
        {
            /// <summary>
            /// The query keys are "Page" and "Size", with capital letters. pageSize defaults to 20.
            /// </summary>
            private static string Base => $"{ApiUrl2}ModelPrintOrder/";

            /// <summary>
            /// 查询最近1年每个月下单订单 id/word/time/state
            /// </summary>
            /// <returns></returns>
            public static string GetRecordOrderDetails(int pageCurrent,int pageSize = 20) => $"{Base}" + string.Format("GetRecordOrderDetails?Page={0}&Size={1}",pageCurrent,pageSize);

            /// <summary>
            /// 创建订单
            /// </summary>
            /// <returns></returns>
            public static string Create => $"{Base}Create";
        }

        /// <summary>
        /// Print-payment URLs are built on ApiUrl plus "modelPrint/".
        /// </summary>
        public static class ModelPrint
        {
            /// <summary>
            /// body, orderId and subject are added unescaped. Payment text with spaces or '&amp;'
            /// would change the query.
            /// </summary>
            private static string Base => $"{ApiUrl}modelPrint/";

            /// <summary>
            /// 支付订单
            /// </summary>
            /// <returns></returns>
            public static string AliPayAppPrepayIdByModelPrintOrder(string body,string orderId,string subject) => $"{Base}aliPayAppPrepayIdByModelPrintOrder?body=" + body + "&orderId=" + orderId + "&subject=" + subject;
        }

        /// <summary>
        /// Print-goods URLs are built on ApiUrl2 plus "ModelPrintGoods/".
        /// </summary>
        public static class ModelPrintGood
        {
            /// <summary>
            /// GetGoods always asks for page 1 with a size of 10, so items after the tenth are
            /// never requested.
            /// </summary>
            private static string Base => $"{ApiUrl2}ModelPrintGoods/";

            /// <summary>
            /// 获取3d打印商品列表
            /// </summary>
            /// <returns></returns>
            public static string GetGoods => $"{Base}GetGoods?Page=1&Size=10";
        }

        /// <summary>
        /// Mailing-address URLs are built on ApiUrl2 plus "ModelMailingAddress/".
        /// </summary>
        public static class ModelMailingAddress
        {
            /// <summary>
            /// Add is a property rather than a method, and has no parameters.
            /// </summary>
            private static string Base => $"{ApiUrl2}ModelMailingAddress/";

            /// <summary>
            /// 添加订单地址
            /// </summary>
            public static string Add => $"{Base}Add";
        }
    }
}
