// Stand-in for the native WCLX server (see StandIn.cs): the company record of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("7EC609E7-1B66-441A-8CF1-A4AB03EE6BA1"), TypeLibType(2)]
    public class wclCompanyRecxClass : IwclCompanyRecx, wclCompanyRecx
    {
        public string AUnit { get; set; } = "";
        public string Name { get; set; } = "";

        [DispId(0xcb)]
        public virtual void Clear()
        {
            AUnit = "";
            Name = "";
        }
    }
}
