// Stand-in for Mono.Android's Android.Widget: widgets keep their state and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public partial class TextView : View, ITextWatcherOwner
    {
        ICharSequence text = new Java.Lang.String("");
        int selectionStart;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text
        {
            get => text.ToString();
            set => SetText(new Java.Lang.String(value ?? ""), BufferType.Normal);
        }

        public ICharSequence TextFormatted
        {
            get => text;
            set => SetText(value, BufferType.Normal);
        }

        public string Hint { get; set; }
        public string Error { get; set; }
        public IMovementMethod MovementMethod { get; set; }
        public int SelectionStart => selectionStart;
        public IEditable EditableText => text as IEditable;
        protected virtual bool IsEditable => false;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public void SetText(string value) => Text = value;

        public void SetText(int resid) => Text = Context.GetString(resid);

        public void SetText(ICharSequence value, BufferType type)
        {
            value ??= new Java.Lang.String("");
            var old = text;
            int before = old.Length(), after = value.Length();
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, before, after));
            if (IsEditable) text = new SpannableStringBuilder(value) { Owner = this };
            else if (type == BufferType.Spannable && !(value is ISpannable)) text = new SpannableString(value);
            else text = value;
            if (old is SpannableStringBuilder b && b.Owner == this) b.Owner = null;
            selectionStart = 0;
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before, after));
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(text as IEditable));
        }

        void ITextWatcherOwner.Before(ICharSequence s, int start, int count, int after) =>
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(s, start, count, after));

        void ITextWatcherOwner.On(ICharSequence s, int start, int before, int count)
        {
            selectionStart = Shift(selectionStart, start, before, count);
            TextChanged?.Invoke(this, new TextChangedEventArgs(s, start, before, count));
        }

        void ITextWatcherOwner.After(IEditable s) => AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(s));

        static int Shift(int position, int start, int before, int count) =>
            position >= start + before ? position + count - before : position > start ? start + count : position;

        protected void Select(int start, int stop)
        {
            if (start < 0 || stop < 0 || start > text.Length() || stop > text.Length()) throw new IndexOutOfBoundsException("setSpan (" + start + " ... " + stop + ") ends beyond length " + text.Length());
            selectionStart = start;
        }

        public void SetTextColor(Color color) { }

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            if (attrs.Text("text") is string t) Text = t;
            Hint = attrs.Text("hint");
        }

        // Links (clickable spans) are shown in brackets.
        internal Android.Text.Style.ClickableSpan[] Links =>
            text is ISpanned spanned ? spanned.GetSpans(0, text.Length(), Class.FromType(typeof(Android.Text.Style.ClickableSpan))).Cast<Android.Text.Style.ClickableSpan>().OrderBy(spanned.GetSpanStart).ToArray() : new Android.Text.Style.ClickableSpan[0];

        internal override string Describe()
        {
            var shown = Text;
            if (text is ISpanned spanned)
                foreach (var link in Links.Reverse())
                    shown = shown.Insert(spanned.GetSpanEnd(link), "]").Insert(spanned.GetSpanStart(link), "[");
            var s = "\"" + shown + "\"";
            if (Text.Length == 0 && Hint != null) s += " hint:\"" + Hint + "\"";
            if (!string.IsNullOrEmpty(Error)) s += " error:\"" + Error + "\"";
            return s;
        }

        public sealed partial class BufferType : Java.Lang.Enum
        {
            BufferType() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

            public static BufferType Normal { get; } = new BufferType();
            public static BufferType Spannable { get; } = new BufferType();
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { Text = ""; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Text = ""; }

        protected override bool IsEditable => true;

        public void SetSelection(int index) => Select(index, index);
        public void SetSelection(int start, int stop) => Select(start, stop);
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract partial class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            return true;
        }

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            base.ApplyAttributes(attrs);
            isChecked = attrs.Bool("checked") ?? false;
        }

        internal override string Describe() => (Checked ? "[x] " : "[ ] ") + base.Describe();

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override void Toggle()
        {
            if (!Checked) Checked = true;
        }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetImageResource(int resId) { }
        public void SetImageDrawable(Drawable drawable) { }
        public void SetImageBitmap(Bitmap bm) { }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ProgressBar : View
    {
        int progress;

        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Indeterminate { get; set; }
        public int Max { get; set; } = 100;

        public virtual int Progress
        {
            get => progress;
            set => SetProgress(value, false);
        }

        public virtual void SetProgress(int value, bool animate) => progress = Math.Clamp(value, 0, Max);

        internal override string Describe() => Indeterminate ? "(busy)" : progress + "/" + Max;
    }

    public partial class SeekBar : ProgressBar
    {
        IOnSeekBarChangeListener listener;

        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) { listener = l; }

        public override void SetProgress(int value, bool animate)
        {
            int old = Progress;
            base.SetProgress(value, animate);
            if (old != Progress) listener?.OnProgressChanged(this, Progress, false);
        }

        public partial interface IOnSeekBarChangeListener : IJavaObject
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ViewAnimator : FrameLayout
    {
        public ViewAnimator(Context context) : base(context) { }
        public ViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public partial class Toast : Java.Lang.Object
    {
        Toast(string text) { Text = text; }

        public string Text { get; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, ICharSequence text, ToastLength duration) => new Toast(text?.ToString());
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));

        public void Show() => AndroidHost.Toasts.Add(Text);
    }
}
