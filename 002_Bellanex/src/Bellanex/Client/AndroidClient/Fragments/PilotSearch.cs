using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Binding;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;
using Fragment = Android.Support.V4.App.Fragment;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// Searches the contacts by name or pinyin and opens a 1:1 chat with the one tapped.
    /// </summary>
    public class PilotSearch : Fragment, FlexibleAdapter.IOnItemClickListener
    {
        private search_directory R;
        private FlexibleAdapter adapter;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.search_directory, container, false);
            R = new search_directory(view);
            // GetContactsList may return null, which leaves the list empty.
            var contacts = Main.Client.GetContactsList()?.Select(x => new User(x, false)).Cast<IFlexible>().ToList() ?? new List<IFlexible>();
            adapter = new FlexibleAdapter(contacts, this);
            R.SearchResults.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));
            R.SearchResults.SetAdapter(adapter);
            R.SearchKeyword.EditText.TextChanged += (sender, args) => Search(R.SearchKeyword.EditText.Text);
            return view;
        }

        private void Search(string keyword)
        {
            var constraint = new Java.Lang.String(keyword);
            if (adapter.HasNewFilter(constraint))
            {
                adapter.SetFilter(constraint);
                adapter.FilterItems(300);
            }
        }

        public bool OnItemClick(View view, int position)
        {
            if (adapter.GetItem(position) is User user)
            {
                StartActivity(new Intent(Activity, typeof(Activities.Chat)).PutExtra(Activities.Chat.ExtraSessionId, user.Id).PutExtra(Activities.Chat.ExtraSessionType, SessionType.Pilot));
            }
            return false;
        }
    }
}
