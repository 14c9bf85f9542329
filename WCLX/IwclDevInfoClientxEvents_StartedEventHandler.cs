/*
 * Handler shape for Started, which receives the operation argument as declared.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclDevInfoClientxEvents_StartedEventHandler([In] wclOBEXOperationx Operation);
