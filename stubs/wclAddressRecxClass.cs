// Stand-in for the native WCLX server (see StandIn.cs): a delivery address of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("4A1B2C9E-6F0D-4E8B-9B57-2D6C1E0F7A31"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclAddressRecxClass : IwclAddressRecx, wclAddressRecx
    {
        private readonly wclAddressAttributesxClass FAttributes = new wclAddressAttributesxClass();

        public wclAddressAttributesx Attributes { get { return FAttributes; } }
        public string Country { get; set; } = "";
        public string ExtendedAddress { get; set; } = "";
        public string Locality { get; set; } = "";
        public string POAddress { get; set; } = "";
        public string PostalCode { get; set; } = "";
        public string Region { get; set; } = "";
        public string Street { get; set; } = "";

        [DispId(209)]
        public virtual void Clear()
        {
            FAttributes.Clear();
            Country = "";
            ExtendedAddress = "";
            Locality = "";
            POAddress = "";
            PostalCode = "";
            Region = "";
            Street = "";
        }
    }
}
