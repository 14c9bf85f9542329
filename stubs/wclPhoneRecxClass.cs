// Stand-in for the native WCLX server (see StandIn.cs): a phone record of a vCard.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("DB7F9F42-E0CF-4FB6-8E4C-B1A692229B62"), TypeLibType(2)]
    public class wclPhoneRecxClass : IwclPhoneRecx, wclPhoneRecx
    {
        private readonly wclPhoneAttributesxClass FAttributes = new wclPhoneAttributesxClass();

        public wclPhoneAttributesx Attributes { get { return FAttributes; } }
        public string Number { get; set; } = "";

        [DispId(0xcb)]
        public virtual void Clear()
        {
            FAttributes.Clear();
            Number = "";
        }
    }
}
