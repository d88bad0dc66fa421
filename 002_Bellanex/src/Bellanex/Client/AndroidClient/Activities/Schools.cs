using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The user's schools; a tap opens the school.
    /// </summary>
    [Activity(Name = "com.bellanex.android.SchoolsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Schools : AppCompatActivity, FlexibleAdapter.IOnItemClickListener, SearchView.IOnQueryTextListener
    {
        private FlexibleAdapter adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_table);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.schools);
            SentrySdk.AddBreadcrumb("Schools activity created.");

            var schools = Main.Client.GetSchools()
                .Select(x => (IFlexible)new FlexibleAdapterItems.School(x, false))
                .ToList();

            adapter = new FlexibleAdapter(schools, this);
            var list = FindViewById<RecyclerView>(Resource.Id.table_recycler);
            list.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            list.SetAdapter(adapter);
            list.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.schools, menu);
            (menu.FindItem(Resource.Id.SchoolSearch).ActionView as SearchView)?.SetOnQueryTextListener(this);
            return true;
        }

        public bool OnItemClick(View view, int position)
        {
            if (adapter.GetItem(position) is FlexibleAdapterItems.School school)
                StartActivity(new Intent(this, typeof(SchoolOverview)).PutExtra(SchoolOverview.ExtraSchoolId, school.Id));
            return false;
        }

        public bool OnQueryTextChange(string newText)
        {
            var filter = new Java.Lang.String(newText);
            if (adapter.HasNewFilter(filter))
            {
                adapter.SetFilter(filter);
                adapter.FilterItems(300);
            }
            return true;
        }

        public bool OnQueryTextSubmit(string query) => OnQueryTextChange(query);

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
