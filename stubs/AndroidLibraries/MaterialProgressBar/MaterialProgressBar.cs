// Stand-in for MaterialProgressBar (me.zhanghai.android.materialprogressbar binding): a plain progress bar.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace ZhangHai.MaterialProgressBar
{
    public class MaterialProgressBar : ProgressBar
    {
        public MaterialProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
