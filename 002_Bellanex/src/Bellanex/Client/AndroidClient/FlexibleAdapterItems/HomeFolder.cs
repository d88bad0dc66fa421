using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Views;
using Binding;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// A folder row on the home tab, such as the announcements, which opens its own list.
    /// </summary>
    public sealed class HomeFolder : AbstractFlexibleItem
    {
        public long Id { get; }
        public int Type { get; }
        public string Title { get; }
        public string Content { get; }
        public long UpdateTime { get; }
        public int Score { get; }

        public HomeFolder(HomePageItem item)
        {
            Id = item.TypedID;
            Type = item.Type;
            Title = item.Title;
            Content = item.Content;
            UpdateTime = item.UpdateTime;
            Score = item.Score;
        }

        public override int LayoutRes => Resource.Layout.item_folder;

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is HomeFolderHolder holder))
                return;

            holder.R.home_icon.SetImageDrawable(UIHelpers.TintVectorDrawable(holder.R.home_icon.Context, Resource.Drawable.round_format_list_bulleted_grey600_24, Resource.Color.colorPrimary));
            holder.R.home_title.Text = Title;
            holder.R.home_preview.Text = Content;
            holder.R.home_time.Text = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(UpdateTime));
            holder.R.home_badge.Text = Score.ToString(CultureInfo.InvariantCulture);
            holder.R.home_badge.Visibility = Score == 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter) => new HomeFolderHolder(view, adapter);

        public override bool Equals(Object obj) => obj is HomeFolder folder && Id == folder.Id && Type == folder.Type &&
                                                   Score == folder.Score && UpdateTime == folder.UpdateTime && Content == folder.Content;

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Title;
    }

    internal class HomeFolderHolder : FlexibleViewHolder
    {
        public item_folder R;

        public HomeFolderHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            R = new item_folder(view);
        }
    }
}
