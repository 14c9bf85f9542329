/*
 * Handler shape that matches DiscoveryStarted and receives only the radio.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler(
    [In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio);
