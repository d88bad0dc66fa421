/*
 * Lists a school class with its name, an optional checkbox and an icon. The icon comes from the
 * class avatar URL when there is one, and otherwise is a tinted group icon. Ids for the class, its
 * school and its group chat come from the API response at construction. Equality uses the class
 * and school ids, and Filter matches typed text against the name or its pinyin.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using AccessPoint.API.Models;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Load.Resources.Bitmap;
using BumpTech.GlideLib.Requests;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Java.Lang;
using TinyPinyin;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class SchoolClass : AbstractFlexibleItem, IFilterable
    {
        public long Id { get; }
        public long SchoolId { get; }
        public long ChatId { get; }
        public string Name { get; }
        public string Avatar { get; }

        public SchoolClass(APIRespClassInfo info, bool selectable)
        {
            Id = info.ClassID;
            ChatId = info.GroupChatID;
            SchoolId = info.School_ID;
            Name = info.ClassName;
            Avatar = info.AvatarUri;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
            {
                return;
            }

            // A null or empty avatar URL takes the static icon branch below.
            if (!string.IsNullOrEmpty(Avatar))
            {
                // The tinted group icon is shown as the placeholder while the avatar downloads.
                var PlaceholderDrawable = UIHelpers.TintVectorDrawable(holder.Icon.Context, Resource.Drawable.ic_mdi_account_multiple_24px,
                    Resource.Color.school_class_icon_tint);
                // CenterCrop runs before RoundedCorners, so the 10-pixel corners are cut on the
                // already cropped image.
                Glide.With(holder.Icon.Context)
                     .Load(Avatar)
                     .Apply(new RequestOptions().Transform(new MultiTransformation(new ITransformation[] { new CenterCrop(), new RoundedCorners(10) })).Placeholder(PlaceholderDrawable))
                     /* 显示到目标控件 */
                     .Into(holder.Icon);
            }
            else
            {
                // Clearing first cancels any Glide request still pending on this recycled view, so
                // an earlier avatar cannot replace the static icon when it finishes.
                Glide.With(holder.Icon.Context).Clear(holder.Icon);
                holder.Icon.SetImageDrawable(UIHelpers.TintVectorDrawable(holder.Icon.Context, Resource.Drawable.ic_mdi_account_multiple_24px, Resource.Color.school_class_icon_tint));
            }
            holder.Name.Text = Name;
            // The checkbox is shown only for selectable items, and its checked state is not set
            // here.
            holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            // Classes from different schools with the same class id are not equal. Equal classes
            // still share Id, so hashing on Id alone stays consistent.
            return obj is SchoolClass item && Id == item.Id && SchoolId == item.SchoolId;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        public bool Filter(Java.Lang.Object constraint)
        {
            // Non-string constraints never match; otherwise the name or its pinyin must contain
            // the text, ignoring case.
            return constraint is Java.Lang.String text && (Name.Contains(text.ToString(), StringComparison.OrdinalIgnoreCase) ||
                PinyinConverter.ToStandardPinyin(Name, "").Contains(text.ToString(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
