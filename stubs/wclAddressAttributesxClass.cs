// Stand-in for the native WCLX server (see StandIn.cs): the address types of an address record.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("9E3D5F21-0B7A-4C6E-8D14-5A2F3B9C7E60"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclAddressAttributesxClass : IwclAddressAttributesx, wclAddressAttributesx
    {
        private readonly HashSet<wclAddressTypex> FTypes = new HashSet<wclAddressTypex>();

        public void Add(wclAddressTypex AddressType) { FTypes.Add(AddressType); }
        public bool Contains(wclAddressTypex AddressType) { return FTypes.Contains(AddressType); }
        public void Clear() { FTypes.Clear(); }
        public void Remove(wclAddressTypex AddressType) { FTypes.Remove(AddressType); }
    }
}
