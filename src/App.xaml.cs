/*
 * Creates a single shared ConnectDB when the application object is constructed and exposes it
 * through a static property.
 */
using WPF.InteractiveDb;

namespace WPF
{
    public partial class App
    {
        public App()
        {
            if (ConnectDB == null)
            {
                ConnectDB = new ConnectDB();
            }
        }

        public static ConnectDB ConnectDB { get; private set; }
    }
}
