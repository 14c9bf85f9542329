/*
 * Handler shape that matches DiscoveryComplete: the radio and the device collection, both passed
 * as COM interfaces.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler(
    [In][MarshalAs(UnmanagedType.Interface)] wclBluetoothRadiox Radio,
    [In][MarshalAs(UnmanagedType.Interface)] wclBluetoothDevicesx Devices);
