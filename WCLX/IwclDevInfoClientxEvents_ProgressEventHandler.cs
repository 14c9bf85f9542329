/*
 * Handler shape for Progress, which receives the position and the size as integers.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclDevInfoClientxEvents_ProgressEventHandler(
    [In] int Position,
    [In] int Size);
