/*
 * Clickable text span that opens the user-info screen for one user id, optionally along with a
 * voucher and its type.
 */
using Android.Content;
using Android.Text.Style;
using Android.Views;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Spannables
{
    internal class ClickableUserSpan : ClickableSpan
    {
        private readonly UidType? storedVoucherType;

        public ClickableUserSpan(long uid)
        {
            UserId = uid;
            // Without a voucher type the value -1 is stored, but it is never sent, because OnClick
            // checks VoucherType instead.
            Voucher = -1L;
            storedVoucherType = null;
        }

        public ClickableUserSpan(long uid, long voucher, UidType voucherType)
        {
            UserId = uid;
            Voucher = voucher;
            storedVoucherType = voucherType;
        }

        public long UserId { get; }

        public long Voucher { get; }

        public UidType? VoucherType => storedVoucherType;

        public override void OnClick(View widget)
        {
            var context = widget.Context;

            Intent userInfo = new Intent(context, typeof(UserInfo)).PutExtra("ID", UserId);
            // Both voucher extras are sent only when a type was given, and the type is sent as its
            // int value.
            if (VoucherType.HasValue) { userInfo.PutExtra("Voucher", Voucher).PutExtra("VoucherType", (int) VoucherType.Value); }
            context.StartActivity(userInfo);
                }
    }
}
