/*
 * Handler shape for DirComplete: a result code and the collection of file system objects.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclFTPClientxEvents_DirCompleteEventHandler(
    [In] int Result,
    [In][MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectsx FileSystemObjects);
