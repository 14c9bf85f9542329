/*
 * COM interface for a connection client: Open and Close control the link, and Write sends a data
 * array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8331CF9C-3C5B-4437-BF60-671318A1FCD2")]
    public interface IwclClientx
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();

        /// <summary>
        /// Data is ref, so the variable passed in may refer to a different array after the call.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In] ref Array Data);
    }
}
