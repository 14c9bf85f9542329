/*
 * Handler shape for Complete: an integer result and the operation involved.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclFTPClientxEvents_CompleteEventHandler(
    [In] int Result,
    [In] wclOBEXOperationx Operation);
