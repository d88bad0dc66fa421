/*
 * Gives the fast-scroll bubble text for the user list, which is the first letter of the item at a
 * position.
 */
using System.Collections;
using DavideSteduto.FlexibleAdapter;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using TinyPinyin;

namespace Bellanex.Client.AndroidClient.Implementations
{
    internal class UsersAdapter : FlexibleAdapter
    {
        public UsersAdapter(IList items, Java.Lang.Object listeners) : base(items, listeners) { }

        public override string OnCreateBubbleText(int position)
        {

            Java.Lang.Object item = GetItem(position);
            if (item is User user)
            {
                // A phonetic name takes priority; otherwise the Chinese name is converted to
                // pinyin, so a name beginning with 张 shows "Z".
                if (!string.IsNullOrEmpty(user.PhoneticName))
                    return user.PhoneticName.Substring(0, 1);

                if (!string.IsNullOrEmpty(user.Name))
                {
                    string pinyin = PinyinConverter.ToStandardPinyin(user.Name, string.Empty);
                    // An empty conversion shows "-".
                    return pinyin.Length > 0 ? pinyin.Substring(0, 1) : "-";
                }
            }
            else if (item is ExtraItem) return "-";

            // Any other item, or a user with both names empty, falls back to the first character
            // of ToString, and an empty string stays empty.
            string text = item.ToString();
            if (text.Length > 0) { text = text.Substring(0, 1); }

            return text;
        }
    }
}
