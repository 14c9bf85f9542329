// Stand-in for the native WCLX server (see StandIn.cs): the business section of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("55489AC3-71A7-4F79-8DDD-F8332E1C724F"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBusinessInfoxClass : IwclBusinessInfox, wclBusinessInfox
    {
        private readonly wclCompanyRecxClass FCompany = new wclCompanyRecxClass();

        public wclCompanyRecx Company { get { return FCompany; } }
        public string Role { get; set; } = "";
        public string Title { get; set; } = "";

        [DispId(0xcc)]
        public virtual void Clear()
        {
            FCompany.Clear();
            Role = "";
            Title = "";
        }
    }
}
