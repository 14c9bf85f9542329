// Stand-in for the native WCLX server (see StandIn.cs): a list of local radios.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C58A1E3F-7D29-4B64-A0F1-3E9B27D58C42"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothRadiosxClass : StandInList<wclBluetoothRadiox>, IwclBluetoothRadiosx, wclBluetoothRadiosx
    {
        public void Assign_(wclBluetoothRadiosx Radios)
        {
            AssignFrom((wclBluetoothRadiosxClass)Radios);
        }
    }
}
