using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Implementations;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Utilities;

using Newtonsoft.Json;

using Sentry;

using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Picks several recipients from the conversations and the contacts, or from the contacts
    /// alone with ContactsOnly, and returns them as JSON under Recipients.
    /// </summary>
    [Activity(Name = "com.bellanex.android.SelectRecipientsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectRecipients : AppCompatActivity
    {
        public const string ExtraContactsOnly = "ContactsOnly";
        public const string ResultRecipients = "Recipients";

        private ViewPager pager;
        private BottomNavigationAdapter pages;
        private SelectConversations conversations;
        private SelectRecipient contacts;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.recipients);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.select_contacts);
            SentrySdk.AddBreadcrumb("Select Recipients activity created.");

            // The contacts page is a SelectRecipient, which reads its candidates from the Members
            // extra of this activity's intent.
            var friends = Main.Client.GetContactsList()?.Select(x => new Recipient(x)).ToList() ?? new List<Recipient>();
            Intent.PutExtra("Members", JsonConvert.SerializeObject(friends));
            contacts = new SelectRecipient();

            pager = FindViewById<ViewPager>(Resource.Id.RecipientsPager);
            var navigation = FindViewById<BottomNavigationView>(Resource.Id.RecipientsNavigation);
            if (Intent.GetBooleanExtra(ExtraContactsOnly, false))
            {
                pages = new BottomNavigationAdapter(SupportFragmentManager, contacts);
                navigation.Visibility = ViewStates.Gone;
            }
            else
            {
                pages = new BottomNavigationAdapter(SupportFragmentManager, conversations = new SelectConversations(), contacts);
                navigation.NavigationItemSelected += (sender, e) => pager.CurrentItem = e.Item.ItemId == Resource.Id.RecipientsNavContacts ? 1 : 0;
                pager.PageSelected += (sender, e) =>
                {
                    navigation.Menu.GetItem(e.Position).SetChecked(true);
                    InvalidateOptionsMenu();
                };
            }
            pager.Adapter = pages;
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Select Recipients activity destroyed.");
            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.selection, menu);
            // The search filters the page on screen.
            (menu.FindItem(Resource.Id.SelectionSearch).ActionView as SearchView)?.SetOnQueryTextListener(pages.GetItem(pager.CurrentItem) as SearchView.IOnQueryTextListener);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.SelectionConfirm:
                    var recipients = (conversations?.Recipients ?? Enumerable.Empty<Recipient>()).Concat(contacts.Recipients).Distinct().ToList();
                    if (recipients.Count == 0)
                    {
                        Snackbar.Make(pager, Resource.String.error_none_selected, Snackbar.LengthLong).Show();
                        return true;
                    }

                    SetResult(Result.Ok, new Intent().PutExtra(ResultRecipients, JsonConvert.SerializeObject(recipients)));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
