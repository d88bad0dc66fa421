/*
 * Declares the JPush core service, run in the separate :JPushCore process, with no behaviour
 * beyond JCommonService.
 */
using Android.App;
using JiGuang.JPush.Service;

namespace Bellanex.Client.AndroidClient.Notifications
{ 
    [Service(Name = "com.bellanex.android.JiGuangService",
    Process = ":JPushCore",
    Enabled = true, Exported = false)]
    [IntentFilter(new[] { "cn.jiguang.user.service.action" })]
    public class JPushService : JCommonService
    {
    }
}
