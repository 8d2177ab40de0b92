/*
 * Obtains the default Windows StoreContext on construction and declares the COM
 * IInitializeWithWindow interface. InitializeAddOnsList only copies StaticObj.AppLicense.IsFull
 * into StaticObj.AppStatus and returns true, completing synchronously because it awaits nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Windows.Services.Store;
using WPF.Model;

namespace WPF.Class
{
    public class InAppPurchase
    {
        private StoreContext storeContext = null;

        public InAppPurchase()
        {
            storeContext = StoreContext.GetDefault();
        }

        public async Task<bool> InitializeAddOnsList()
        {
            StaticObj.AppStatus = StaticObj.AppLicense.IsFull;
            return true;
        }

        [ComImport]
        [Guid("3E68D4BD-7135-4D10-8018-9FB6D9F33FA1")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IInitializeWithWindow
        {
            void Initialize(IntPtr hwnd);
        }

        static int IAP_E_UNEXPECTED = unchecked((int)0x803F6107);
    }
}
