/*
 * Maps the code in a web API exception to a fixed Chinese message for the user; a null exception,
 * or any code not listed, falls through to a general message asking the user to check the network
 * connection and service status.
 */
using Bellanex.AccessPoint.WebAPI;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class ErrorHelpers
    {
        #region Translation
        public static string TranslateError(APICommonException original)
        {
            switch (original?.ErrorInfo.Code)
            {
                // The two media codes share one message saying an uploaded attachment failed or
                // has expired.
                case "InvalidMediaInfo":
                case "FileNotFoundOrExpired":
                    return "原始附件上传失败或已过期。";
                case "BadAppLink":
                    return "此青禾专用二维码已失效，请扫描最新生成的二维码。";
                case "InternalError":
                    return "青禾服务器内部错误。";
                case "InvalidRequest":
                    return "发至青禾服务器的请求无效。";
                case "NoPermission":
                    return "当前用户无权执行此操作。";
                // Only this message spans two lines, joined with the platform newline.
                case "PhoneNumberAlreadyRegistered":
                    return "此手机号码已被注册，请使用重置密码功能。" + System.Environment.NewLine +
                           "如果您遇到恶意注册或其它登录问题，请联系青禾客服人员。";
                case "PhoneNumberNotRegistered":
                    return "指定手机号尚未注册，请注册青禾后使用此功能。";
                case "SendVerifyCodeFailed":
                    return "无法发送短信验证码至指定手机号，请检查图片验证码和手机号码是否正确。";
                case "TooManyRequest":
                    return "请求频率过高，请稍后重试。为避免滥用和攻击，部分功能存在使用频率限制。";
            }
            return "与服务器通讯时出现问题，请检查网络连接和青禾服务状态。";
        }
        #endregion
    }
}
