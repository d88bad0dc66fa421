// Stand-in for Mono.Android's Android.Text (+ .Style, .Method, .Format): text with spans kept in managed code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Text
{
    internal partial interface ITextWatcherOwner
    {
        void Before(ICharSequence s, int start, int count, int after);
        void On(ICharSequence s, int start, int before, int count);
        void After(IEditable s);
    }

    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    public partial interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Class type);
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
    }

    public partial interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public partial interface IEditable : ISpannable
    {
        IEditable Delete(int st, int en);
    }

    // Text and its spans; spans move with edits as Android's exclusive-exclusive spans do.
    public abstract partial class SpannableStringInternal : Java.Lang.Object, ISpannable
    {
        sealed partial class Span
        {
            public Java.Lang.Object What;
            public int Start, End;
        }

        internal readonly StringBuilder text = new StringBuilder();
        readonly List<Span> spans = new List<Span>();

        protected SpannableStringInternal(ICharSequence source)
        {
            if (source != null) InsertText(0, source);
        }

        public char CharAt(int index) => text[index];
        public int Length() => text.Length;
        public override string ToString() => text.ToString();
        public IEnumerator<char> GetEnumerator() => text.ToString().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end < start || end > text.Length) throw new IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
            RemoveSpan(what);
            spans.Add(new Span { What = what, Start = start, End = end });
        }

        public void RemoveSpan(Java.Lang.Object what) => spans.RemoveAll(s => s.What == what);

        public int GetSpanStart(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.What == tag)?.Start ?? -1;
        public int GetSpanEnd(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.What == tag)?.End ?? -1;

        public Java.Lang.Object[] GetSpans(int start, int end, Class type) => spans
            .Where(s => s.Start <= end && s.End >= start && (s.Start == s.End || start == end || (s.Start != end && s.End != start)))
            .Where(s => type == null || type.Type.IsInstanceOfType(s.What))
            .Select(s => s.What).ToArray();

        // Replaces [start, end) with source, carrying the source's spans along.
        internal void ReplaceText(int start, int end, ICharSequence source)
        {
            if (start < 0 || end < start || end > text.Length) throw new IndexOutOfBoundsException("replace (" + start + " ... " + end + ") ends beyond length " + text.Length);
            int removed = end - start;
            text.Remove(start, removed);
            foreach (var s in spans)
            {
                s.Start = s.Start >= end ? s.Start - removed : System.Math.Min(s.Start, start);
                s.End = s.End >= end ? s.End - removed : System.Math.Min(s.End, start);
            }
            if (removed > 0) spans.RemoveAll(s => s.Start == s.End);
            InsertText(start, source);
        }

        void InsertText(int at, ICharSequence source)
        {
            string added = source?.ToString() ?? "";
            int n = added.Length;
            text.Insert(at, added);
            if (n > 0)
                foreach (var s in spans)
                {
                    if (s.Start > at || (s.Start == at && s.End > at)) s.Start += n;
                    if (s.End > at) s.End += n;
                }
            if (source is SpannableStringInternal other && other != this)
                foreach (var s in other.spans)
                    spans.Add(new Span { What = s.What, Start = s.Start + at, End = s.End + at });
        }
    }

    public partial class SpannableString : SpannableStringInternal
    {
        public SpannableString(string source) : base(new Java.Lang.String(source)) { }
        public SpannableString(ICharSequence source) : base(source) { }
    }

    public partial class SpannableStringBuilder : SpannableStringInternal, IEditable
    {
        public SpannableStringBuilder() : base(null) { }
        public SpannableStringBuilder(string text) : base(new Java.Lang.String(text)) { }
        public SpannableStringBuilder(ICharSequence text) : base(text) { }

        internal ITextWatcherOwner Owner { get; set; }

        public SpannableStringBuilder Replace(int start, int end, ICharSequence tb)
        {
            int after = tb?.Length() ?? 0;
            Owner?.Before(this, start, end - start, after);
            ReplaceText(start, end, tb);
            Owner?.On(this, start, end - start, after);
            Owner?.After(this);
            return this;
        }

        public SpannableStringBuilder Append(string text) => Replace(Length(), Length(), new Java.Lang.String(text));
        public SpannableStringBuilder Append(ICharSequence text) => Replace(Length(), Length(), text);
        public SpannableStringBuilder Insert(int where, string text) => Replace(where, where, new Java.Lang.String(text));
        public SpannableStringBuilder Insert(int where, ICharSequence text) => Replace(where, where, text);
        public SpannableStringBuilder Delete(int start, int end) => Replace(start, end, null);
        IEditable IEditable.Delete(int st, int en) => Delete(st, en);
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }

}

namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
    }

    public abstract partial class ClickableSpan : CharacterStyle
    {
        public abstract void OnClick(View widget);
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color) { }
    }

    public partial class RelativeSizeSpan : CharacterStyle
    {
        public RelativeSizeSpan(float proportion) { }
    }

    public partial class StyleSpan : CharacterStyle
    {
        public StyleSpan(TypefaceStyle style) { }
    }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod : IJavaObject
    {
    }

    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static LinkMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Format
{
    public partial class Time : Java.Lang.Object
    {
    }
}
