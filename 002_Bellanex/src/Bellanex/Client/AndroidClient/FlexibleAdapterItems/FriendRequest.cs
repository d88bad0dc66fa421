using System.Collections.Generic;
using Android.Views;
using Binding;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using Object = Java.Lang.Object;
using UIHelpers = Bellanex.Client.AndroidClient.Utilities.UIHelpers;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// A friend request: the requester's avatar and name, the request's text and an accept button.
    /// </summary>
    internal class FriendRequest : AbstractFlexibleItem
    {
        public override int LayoutRes => Resource.Layout.item_friend_request;

        public long Uid { get; }
        public string Introduce { get; }
        /// <summary>
        /// Set once the service has accepted the request; the button then reads accepted.
        /// </summary>
        public bool Accepted { get; set; }

        public FriendRequest(AddFriendsRequest request)
        {
            this.Uid = request.Uid;
            this.Introduce = request.Introduce;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            if (!(viewHolder is FriendRequestViewHolder holder) || holder.R == null)
                return;

            UIHelpers.SetProfileInfo(this.Uid, UidType.User, holder.R.ProfileIcon, holder.R.RequestTitle);
            // A request without text gets the standard one.
            holder.R.RequestMessage.Text = string.IsNullOrEmpty(this.Introduce) ? holder.R.RequestMessage.Context.GetString(Resource.String.friend_request) : this.Introduce;
            holder.R.AcceptButton.SetText(this.Accepted ? Resource.String.accepted : Resource.String.accept_request);
            holder.R.AcceptButton.Enabled = !this.Accepted;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new FriendRequestViewHolder(view, adapter);
        }
    }

    /// <summary>
    /// Taps on the accept button go to the adapter's item-click handling.
    /// </summary>
    internal class FriendRequestViewHolder : FlexibleViewHolder
    {
        public item_friend_request R;

        public FriendRequestViewHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            this.R = new item_friend_request(view);
            this.R.AcceptButton.SetOnClickListener(this);
        }
    }
}
