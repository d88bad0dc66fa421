using Android.Views;
using Android.Support.V7.App;

namespace Bellanex.Client.AndroidClient.Activities
{
    public partial class About : AppCompatActivity
    {
        private Binding.about_this_app __layout_binding;

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.about_this_app(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.about_this_app(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.about_this_app(this, null);
            base.SetContentView(layoutResID);
        }

        public Android.Support.V7.Widget.AppCompatTextView AboutApp => __layout_binding?.AboutApp;
    }
}
