// Stand-in for the native WCLX server (see StandIn.cs): an e-mail record of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("BE70311B-19EC-4099-8F51-4BF89DF89DD7"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclEmailRecxClass : IwclEmailRecx, wclEmailRecx
    {
        public string Address { get; set; } = "";
        public wclEMailTypex EmailType { get; set; }

        [DispId(0xcb)]
        public virtual void Clear()
        {
            Address = "";
            EmailType = wclEMailTypex.etDefault;
        }
    }
}
