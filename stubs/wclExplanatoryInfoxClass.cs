// Stand-in for the native WCLX server (see StandIn.cs): the explanatory section of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("F63E24C2-E606-4154-9837-7267D1D0E611"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class wclExplanatoryInfoxClass : IwclExplanatoryInfox, wclExplanatoryInfox
    {
        public string Comment { get; set; } = "";
        public string URL1 { get; set; } = "";
        public string URL2 { get; set; } = "";

        [DispId(0xcc)]
        public virtual void Clear()
        {
            Comment = "";
            URL1 = "";
            URL2 = "";
        }
    }
}
