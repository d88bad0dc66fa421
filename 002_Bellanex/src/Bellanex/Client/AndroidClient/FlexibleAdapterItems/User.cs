/*
 * Wraps a user from either of two models as a flexible-adapter row. The row loads an avatar image,
 * shows the display name and an optional selection checkbox, and supports filtering by name or
 * phonetic name. The second constructor derives the phonetic name itself with a pinyin converter,
 * while the first copies it from the source model.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Bellanex.ChatClient.VM;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.Client.AndroidClient.Utilities;
using Java.Lang;
using Java.IO;
using System.Collections.Generic;
using TinyPinyin;
using AccessPoint.API.Models;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Requests;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Load.Resources.Bitmap;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class User : AbstractFlexibleItem, IFilterable
    {
        public long Id { get; }

        public string Name { get; }
        public string PhoneticName { get; }
        public string Avatar { get; }
        public bool IsSelected { get; set; }

        public User(UserInfo user, bool selectable)
        {
            Id = user.Uid;
            Name = user.DisplayName;
            PhoneticName = user.PhoneticName;
            Avatar = user.AvatarUri;
            Selectable = selectable;
        }

        /// <summary>
        /// Converts the display name to pinyin with syllables separated by spaces; an empty or null
        /// name gives an empty string instead of calling the converter.
        /// </summary>
        public User(APIUserInfo user, bool selectable)
        {
            Id = user.Uid;
            Name = user.DisplayName;
            if (!string.IsNullOrEmpty(Name)) PhoneticName = PinyinConverter.ToStandardPinyin(Name, " "); else PhoneticName = string.Empty;
            Avatar = user.AvatarUri;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
                return;
            // With an avatar URI, Glide loads it center-cropped with rounded corners, using the
            // tinted person icon as both placeholder and fallback.
            if (!string.IsNullOrEmpty(Avatar))
            {
                Drawable placeholder = UIHelpers.TintVectorDrawable(holder.Icon.Context, Resource.Drawable.renvilin_person, Resource.Color.colorPrimary);
                Glide.With(holder.Icon.Context)
                    .Load(Avatar)
                    .Apply(new RequestOptions()
                    .Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10)))
                    .Placeholder(placeholder)
                    .Fallback(placeholder)
                    )
                    .Into(holder.Icon);
            }
            else
            {
                // Clearing first cancels any Glide request still pending on a recycled holder, so
                // an earlier avatar cannot overwrite the default icon set next.
                Glide.With(holder.Icon.Context).Clear(holder.Icon);
                holder.Icon.SetImageDrawable(UIHelpers.TintVectorDrawable(holder.Icon.Context, Resource.Drawable.renvilin_person, Resource.Color.colorPrimary));
            }
            holder.Name.Text = Name;
            holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
            holder.Checkbox.Checked = IsSelected;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter) => new GenericItemHolder(view, adapter);

        /// <summary>
        /// Equal only when id, name and avatar all match.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (!(obj is User user))
                return false;

            return Id == user.Id &&
                   Name == user.Name &&
                   Avatar == user.Avatar;
        }

        /// <summary>
        /// Hashing the id alone stays consistent with Equals, since equal users always share an id.
        /// </summary>
        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Name;

        public bool Filter(Object constraint)
        {
            // Any constraint that is not a Java string matches nothing.
            if (!(constraint is Java.Lang.String cs))
                return false;

            string str = cs.ToString();
            // The match is a case-insensitive substring test on the display name or the phonetic
            // name. A null name or phonetic name counts as no match.
            return (Name?.Contains(str, System.StringComparison.OrdinalIgnoreCase)) == true ||
                   (PhoneticName?.Contains(str, System.StringComparison.OrdinalIgnoreCase)) == true;
        }
    }
}
