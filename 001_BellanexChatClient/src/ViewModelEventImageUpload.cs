/*
 * Holds two image strings in public mutable fields, with no validation.
 */
namespace Bellanex.ChatClient
{
    public class ViewModelEventImageUpload
    {
        public string LocalImg;
        public string RemoteImg;
    }
}
