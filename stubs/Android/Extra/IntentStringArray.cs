// Stand-in for Android's Intent.getStringArrayExtra (used by the push SDK stand-ins).
namespace Android.Content
{
    public partial class Intent
    {
        public string[] GetStringArrayExtra(string name) => extras.TryGetValue(name, out var v) ? v as string[] : null;
    }
}
