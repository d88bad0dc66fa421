/*
 * Shows the collapsed announcement layout, inflated without attaching it to the container, and
 * adds no behaviour of its own.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Sentry;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class AnnouncementBoardPreview : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            return inflater.Inflate(Resource.Layout.announcement_collapsed, container, false);
        }
    }
}
