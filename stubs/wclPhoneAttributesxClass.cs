// Stand-in for the native WCLX server (see StandIn.cs): the phone types of a phone record.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("BBE544F4-841D-4667-B9F7-FD40A5274E41"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclPhoneAttributesxClass : IwclPhoneAttributesx, wclPhoneAttributesx
    {
        private readonly HashSet<wclPhoneTypex> FTypes = new HashSet<wclPhoneTypex>();

        [DispId(0xc9)]
        public virtual void Add([In] wclPhoneTypex PhoneType) { FTypes.Add(PhoneType); }
        [DispId(0xca)]
        public virtual bool Contains([In] wclPhoneTypex PhoneType) { return FTypes.Contains(PhoneType); }
        [DispId(0xcb)]
        public virtual void Clear() { FTypes.Clear(); }
        [DispId(0xcc)]
        public virtual void Remove([In] wclPhoneTypex PhoneType) { FTypes.Remove(PhoneType); }
    }
}
