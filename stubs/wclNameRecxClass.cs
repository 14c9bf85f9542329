// Stand-in for the native WCLX server (see StandIn.cs): the name record of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("36FA8630-64A3-4C59-8D58-9B68599C79EB")]
    public class wclNameRecxClass : IwclNameRecx, wclNameRecx
    {
        public string AdditionalNames { get; set; } = "";
        public string FamilyName { get; set; } = "";
        public string GivenName { get; set; } = "";
        public string Preffix { get; set; } = "";
        public string Suffix { get; set; } = "";

        [DispId(0xce)]
        public virtual void Clear()
        {
            AdditionalNames = "";
            FamilyName = "";
            GivenName = "";
            Preffix = "";
            Suffix = "";
        }
    }
}
