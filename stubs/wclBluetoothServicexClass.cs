// Stand-in for the native WCLX server (see StandIn.cs): one service of a remote device.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means callers reach members only through the implemented interfaces.
    /// </summary>
    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("66FCE814-77FE-45CE-984C-3B7D930FAF82")]
    public class wclBluetoothServicexClass : IwclBluetoothServicex, wclBluetoothServicex
    {
        public byte Channel { get; set; }
        public string Comment { get; set; } = "";
        public string Name { get; set; } = "";
        public Guid UUID { get; set; }

        [DispId(0xc9)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service)
        {
            Channel = Service.Channel;
            Comment = Service.Comment;
            Name = Service.Name;
            UUID = Service.UUID;
        }
    }
}
