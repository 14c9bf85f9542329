/*
 * Handler shape for the file transfer client's Connect event and its result.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclFTPClientxEvents_ConnectEventHandler([In] int Result);
