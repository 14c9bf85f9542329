/*
 * Handler type for a completion event that carries a device, its radio and an integer result.
 */
using System.Runtime.InteropServices;

namespace WCLX
{
    [ComVisible(false)]
    public delegate void IwclAuthenticatorxEvents_CompleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)]wclBluetoothDevicex Device, [In] [MarshalAs(UnmanagedType.Interface)]wclBluetoothRadiox Radio, [In] int Result);
}
