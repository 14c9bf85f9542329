/*
 * Handler shape for the client Connect event, which takes its integer result.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclClientxEvents_ConnectEventHandler([In] int Result);
