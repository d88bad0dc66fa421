using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Implementations;
using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// One school: its classes, which SchoolHierarchyClasses reads by the ID extra, and inviting
    /// teachers.
    /// </summary>
    [Activity(Name = "com.bellanex.android.SchoolOverviewActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SchoolOverview : AppCompatActivity
    {
        public const string ExtraSchoolId = "ID";

        private long schoolId;
        private SchoolHierarchyClasses classes;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.school_dashboard);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.school_info);
            SentrySdk.AddBreadcrumb("School Overview activity created.");

            var school = Main.Client.GetSchool(schoolId = Intent.GetLongExtra(ExtraSchoolId, -1));
            if (school == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "School is null.");
                return;
            }

            SupportActionBar.Title = school.DisplayName;
            FindViewById<ViewPager>(Resource.Id.SchoolOverviewPager).Adapter = new BottomNavigationAdapter(SupportFragmentManager, classes = new SchoolHierarchyClasses());
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.school_classes, menu);
            (menu.FindItem(Resource.Id.ClassSearch).ActionView as SearchView)?.SetOnQueryTextListener(classes);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.TeacherAdd:
                    StartActivity(new Intent(this, typeof(AddInstructors)).PutExtra(AddInstructors.ExtraSchoolId, schoolId));
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
