/*
 * COM interface for a client that opens a link, requests device information with Get, can stop a
 * request with Terminate, and closes the link.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F0BC2D31-E783-49B3-A735-C048FD384EC7")]
    public interface IwclDevInfoClientx
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void Open();

        /// <summary>
        /// Get returns nothing, and its answer arrives through GetComplete on the events interface.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get();

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }
}
