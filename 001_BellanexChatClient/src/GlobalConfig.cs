/*
 * Keeps one process-wide GlobalConfig holding the client view-model, created lazily with a second
 * null check under the lock so concurrent first calls share one instance.
 */
namespace Bellanex.ChatClient
{
    public class GlobalConfig
    {
        private static GlobalConfig Singleton;
        private static object g_lock = new object();

        public ViewModelClient VMClient;

        private GlobalConfig()
        {

        }

        public static GlobalConfig GetConfiguration()
        {
            if (Singleton == null)
            {
                lock (g_lock)
                {
                    if (Singleton == null)
                    {
                        Singleton = new GlobalConfig();
                    }
                }
            }
            return Singleton;
        }

        /// <summary>
        /// After a reset, the next GetConfiguration builds a fresh instance whose VMClient is null.
        /// </summary>
        public static void ResetConfiguration()
        {
            if (Singleton != null)
            {
                lock (g_lock)
                {
                    Singleton = null;
                }
            }
        }

    }
}
