/*
 * Dispatch-only source interface for the device information client. It reports connection changes,
 * the start of an operation, transfer progress and the finished result.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    [Guid("0EA3404C-6137-44F4-AC69-2B3F6D1F4DBC")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IwclDevInfoClientxEvents
    {
        /// <summary>
        /// Position and Size are plain ints, and their units are set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Progress([In] int Position, [In] int Size);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Started([In] wclOBEXOperationx Operation);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] int Result);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();

        /// <summary>
        /// GetComplete carries the result code together with three BSTR strings for IMEI,
        /// manufacturer and model.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetComplete([In] int Result, [In][MarshalAs(UnmanagedType.BStr)] string IMEI, [In][MarshalAs(UnmanagedType.BStr)] string Manufacturer, [In][MarshalAs(UnmanagedType.BStr)] string Model);
    }
}
