/*
 * Handler shape for GetComplete: a result code followed by IMEI, manufacturer and model as BSTR
 * strings.
 */
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclDevInfoClientxEvents_GetCompleteEventHandler(
    [In] int Result,
    [In][MarshalAs(UnmanagedType.BStr)] string IMEI,
    [In][MarshalAs(UnmanagedType.BStr)] string Manufacturer,
    [In][MarshalAs(UnmanagedType.BStr)] string Model);
