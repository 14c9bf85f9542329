// Stand-in for the native WCLX server (see StandIn.cs): the delivery section of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("7BF892A6-DA35-4BED-ABFB-A80D0317918B"), ClassInterface(ClassInterfaceType.None)]
    public class wclDeliveryInfoxClass : IwclDeliveryInfox, wclDeliveryInfox
    {
        private readonly wclAddressRecxClass FAddress1 = new wclAddressRecxClass();
        private readonly wclAddressRecxClass FAddress2 = new wclAddressRecxClass();

        public wclAddressRecx Address1 { get { return FAddress1; } }
        public wclAddressRecx Address2 { get { return FAddress2; } }

        [DispId(0xcb)]
        public virtual void Clear()
        {
            FAddress1.Clear();
            FAddress2.Clear();
        }
    }
}
