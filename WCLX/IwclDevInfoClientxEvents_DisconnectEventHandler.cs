/*
 * Handler shape for the device information client's Disconnect event, which has no arguments.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclDevInfoClientxEvents_DisconnectEventHandler();
