/*
 * Handler type for a PIN request. PIN is ref and in/out, so a value the handler assigns flows back
 * to the caller.
 */
using System.Runtime.InteropServices;

namespace WCLX
{
    [ComVisible(false)]
    public delegate void IwclAuthenticatorxEvents_PinRequestEventHandler([In] [MarshalAs(UnmanagedType.Interface)]wclBluetoothDevicex Device, [In] [MarshalAs(UnmanagedType.Interface)]wclBluetoothRadiox Radio, [In] [Out] [MarshalAs(UnmanagedType.BStr)]ref string PIN);
}
