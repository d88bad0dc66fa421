// Stand-in for the Emoji library (com.vanniktech.emoji binding): text views, and a popup that only keeps whether it is shown.
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using VannikTech.Emojis.Listeners;

namespace VannikTech.Emojis
{
    public class EmojiTextView : AppCompatTextView
    {
        public EmojiTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class EmojiEditText : AppCompatEditText
    {
        public EmojiEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // The emoji keyboard over the editor; no soft keyboard exists here, so only the popup's own
    // shown and dismissed listeners are called.
    public sealed class EmojiPopup : Java.Lang.Object
    {
        readonly Builder builder;

        EmojiPopup(Builder builder) { this.builder = builder; }

        public bool IsShowing { get; private set; }

        public void Toggle()
        {
            if (IsShowing)
            {
                Dismiss();
                return;
            }
            IsShowing = true;
            builder.shown?.OnEmojiPopupShown();
        }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            builder.dismissed?.OnEmojiPopupDismiss();
        }

        public sealed class Builder : Java.Lang.Object
        {
            internal IOnEmojiPopupShownListener shown;
            internal IOnEmojiPopupDismissListener dismissed;

            Builder() { }

            public static Builder FromRootView(View rootView) => new Builder();

            public Builder SetOnEmojiPopupShownListener(IOnEmojiPopupShownListener listener)
            {
                shown = listener;
                return this;
            }

            public Builder SetOnEmojiPopupDismissListener(IOnEmojiPopupDismissListener listener)
            {
                dismissed = listener;
                return this;
            }

            public Builder SetOnSoftKeyboardOpenListener(IOnSoftKeyboardOpenListener listener) => this;

            public Builder SetOnSoftKeyboardCloseListener(IOnSoftKeyboardCloseListener listener) => this;

            public EmojiPopup Build(EmojiEditText editText) => new EmojiPopup(this);
        }
    }
}

namespace VannikTech.Emojis.Listeners
{
    public interface IOnEmojiPopupShownListener : IJavaObject
    {
        void OnEmojiPopupShown();
    }

    public interface IOnEmojiPopupDismissListener : IJavaObject
    {
        void OnEmojiPopupDismiss();
    }

    public interface IOnSoftKeyboardOpenListener : IJavaObject
    {
        void OnKeyboardOpen(int keyBoardHeight);
    }

    public interface IOnSoftKeyboardCloseListener : IJavaObject
    {
        void OnKeyboardClose();
    }
}
