using Android.Views;
using Android.Support.V7.App;

namespace Bellanex.Client.AndroidClient.Activities
{
    public partial class GroupInfo : AppCompatActivity
    {
        private Binding.group_info __layout_binding;

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.group_info(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.group_info(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.group_info(this, null);
            base.SetContentView(layoutResID);
        }

        public Android.Widget.LinearLayout Member1 => __layout_binding?.Member1;

        public Android.Widget.LinearLayout Member2 => __layout_binding?.Member2;

        public Android.Widget.LinearLayout Member3 => __layout_binding?.Member3;

        public Android.Widget.LinearLayout Member4 => __layout_binding?.Member4;

        public Android.Widget.LinearLayout Member5 => __layout_binding?.Member5;

        public Android.Widget.LinearLayout MoreMembers => __layout_binding?.MoreMembers;

        public Android.Support.Design.Button.MaterialButton LeaveGroupButton => __layout_binding?.LeaveGroupButton;

        public Android.Support.V7.Widget.RecyclerView GroupExtrasList => __layout_binding?.GroupExtrasList;
    }
}
