/*
 * Handler shape for the device information client's Connect event and its result.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclDevInfoClientxEvents_ConnectEventHandler([In] int Result);
