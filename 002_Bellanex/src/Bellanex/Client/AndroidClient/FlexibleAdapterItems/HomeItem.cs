using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Views;
using Binding;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// A conversation row on the home tab. Its type doubles as the session type of the chat it
    /// opens.
    /// </summary>
    public sealed class HomeItem : AbstractFlexibleItem
    {
        public long Id { get; }
        public int Type { get; }
        public string Title { get; }
        public string Content { get; }
        public long UpdateTime { get; }
        public int Score { get; }

        public HomeItem(HomePageItem item)
        {
            Id = item.TypedID;
            Type = item.Type;
            Title = item.Title;
            Content = item.Content;
            UpdateTime = item.UpdateTime;
            Score = item.Score;
        }

        public override int LayoutRes => Resource.Layout.item_home;

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is HomeItemHolder holder))
                return;

            UIHelpers.SetProfileInfo(Id, (UidType)Type, holder.R.home_icon, null);
            holder.R.home_title.Text = Title;
            holder.R.home_preview.Text = Content;
            holder.R.home_time.Text = CommonFunctions.GetHomePageShortTimeString(DateTime.FromFileTimeUtc(UpdateTime));
            // The badge shows the unread count and hides when there is none.
            holder.R.home_badge.Text = Score.ToString(CultureInfo.InvariantCulture);
            holder.R.home_badge.Visibility = Score == 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter) => new HomeItemHolder(view, adapter);

        /// <summary>
        /// Equal rows are the same conversation; a changed score or preview makes them unequal so
        /// the row is bound again.
        /// </summary>
        public override bool Equals(Object obj) => obj is HomeItem item && Id == item.Id && Type == item.Type &&
                                                   Score == item.Score && UpdateTime == item.UpdateTime && Content == item.Content;

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Title;
    }

    internal class HomeItemHolder : FlexibleViewHolder
    {
        public item_home R;

        public HomeItemHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            R = new item_home(view);
        }
    }
}
