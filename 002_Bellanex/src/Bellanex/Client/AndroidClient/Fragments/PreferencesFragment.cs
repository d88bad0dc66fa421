/*
 * Shows the basic preference screen from its XML resource with three entries hidden, drawn on the
 * window background color.
 */
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.Preferences;
using Android.Views;
using Bellanex.ChatClient;

namespace Bellanex.Client.AndroidClient.Fragments {
    public class PreferencesFragment : PreferenceFragmentCompat {
        /// <summary>
        /// Returns itself, so preference callbacks are handled by this fragment.
        /// </summary>
        public override Fragment CallbackFragment {
            get {
                return this;
            }
        }

        public override void OnCreatePreferences(Android.OS.Bundle savedInstanceState, string rootKey) {
            SetPreferencesFromResource(Resource.Xml.BasicPreferences, rootKey);
            // These entries stay defined in the XML resource but are hidden on this screen.
            FindPreference("ChatPreferences").Visible = false;
            FindPreference("AutoLoadImages").Visible = false;
            FindPreference("EnableMarkdown").Visible = false;
        }

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);
            view.SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.colorWindow)));
        }
    }
}
