/*
 * Serves a fixed, growable list of fragments to a view pager and exposes them by position.
 */
using System.Collections.Generic;
using Android.Support.V4.App;

namespace Bellanex.Client.AndroidClient.Implementations
{
    internal class BottomNavigationAdapter : FragmentPagerAdapter
    {
        private readonly List<Fragment> fragments;

        public BottomNavigationAdapter(FragmentManager manager) : base(manager) { fragments = new List<Fragment>(); }

        public BottomNavigationAdapter(FragmentManager manager, params Fragment[] initialFragments) : this(manager)
        {
            fragments.AddRange(initialFragments);
        }

        public override int Count => fragments.Count;

        /// <summary>
        /// Positions index straight into the list, so a position at or past Count throws.
        /// </summary>
        public override Fragment GetItem(int position) { return fragments[position]; }

        /// <summary>
        /// Count changes only after notifying the adapter, which is left to the caller.
        /// </summary>
        public void AddFragment(Fragment fragment) { fragments.Add(fragment); }
    }
}
