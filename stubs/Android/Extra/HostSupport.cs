// Stand-in for Android's id lookups by name (getIdentifier / getResourceEntryName), used by the host program.
namespace Android.Runtime
{
    public static partial class AndroidHost
    {
        public static int IdOf(string name) => ResourceStore.Id("Id", name);

        public static string IdName(int id) => ResourceStore.Name("Id", id) ?? id.ToString();
    }
}
