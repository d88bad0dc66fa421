// Stand-in for what Android's tools know of the app's ids: the host program names views and menu items by them.
namespace Android.Runtime
{
    public static partial class AndroidHost
    {
        public static int IdOf(string name) => ResourceStore.Id("Id", name);

        public static string IdName(int id) => ResourceStore.Name("Id", id) ?? id.ToString();
    }
}
