// Stand-in for the native WCLX server (see StandIn.cs): the identification section of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("FC27A9DB-611C-4D9A-994F-9ECDEE1D6062")]
    public class wclIdentificationxClass : IwclIdentificationx, wclIdentificationx
    {
        private readonly wclNameRecxClass FName = new wclNameRecxClass();

        public string FomattedName { get; set; } = "";
        public wclNameRecx Name { get { return FName; } }

        [DispId(0xcb)]
        public virtual void Clear()
        {
            FomattedName = "";
            FName.Clear();
        }
    }
}
