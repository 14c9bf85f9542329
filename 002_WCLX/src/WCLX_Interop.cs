namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// COM coclass wrapper: the runtime creates the native object named by this Guid, so the Guid
    /// must match the registered class or construction fails. ClassInterface None means callers
    /// reach members only through the implemented interfaces.
    /// </summary>
    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("66FCE814-77FE-45CE-984C-3B7D930FAF82")]
    [ComImport]
    public class wclBluetoothServicexClass : IwclBluetoothServicex, wclBluetoothServicex
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body; the runtime
        /// forwards the call to the COM object. The DispId must match the type library entry, or
        /// late-bound callers reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclBluetoothServicex Service);
    }

    [Guid("55489AC3-71A7-4F79-8DDD-F8332E1C724F"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBusinessInfoxClass : IwclBusinessInfox, wclBusinessInfox
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Members take implicit values from zero, so bs4 is 0 and bs8 is 4. The native side sees these
    /// integers, not bit counts, so reordering or inserting members changes the meaning of every
    /// stored or passed value.
    /// </summary>
    [Guid("3303EE4D-E600-4099-8BD9-FFA770E13C3B")]
    public enum wclByteSizex
    {
        bs4,
        bs5,
        bs6,
        bs7,
        bs8
    }

    /// <summary>
    /// Values run ctBluetooth 0, ctIrDA 1, ctSerial 2 and are sent to the native library as
    /// integers; keep the order.
    /// </summary>
    [Guid("C1C73F15-A1EA-4BAF-BD05-8F4ADD94DE65")]
    public enum wclClientTransportx
    {
        ctBluetooth,
        ctIrDA,
        ctSerial
    }

    /// <summary>
    /// ComSourceInterfaces names the event interface the native object raises; the string is a
    /// double-null-terminated list, so the trailing zeros are required. The name must match
    /// IwclClientxEvents as declared in the WCLX namespace for event sinks to connect.
    /// </summary>
    [TypeLibType(2), ComSourceInterfaces("WCLX.IwclClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("713604D2-8F98-48AE-B134-D4AD277CE14C")]
    [ComImport]
    public class wclClientxClass : IwclClientx, wclClientx, IwclClientxEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Open();
        /// <summary>
        /// Data is passed by reference as a SAFEARRAY; the array must be one the marshaler can
        /// convert, and the callee may replace the reference the caller holds.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Write([In] ref Array Data);
    }

    [ClassInterface(ClassInterfaceType.None), Guid("7EC609E7-1B66-441A-8CF1-A4AB03EE6BA1"), TypeLibType(2), ComImport]
    public class wclCompanyRecxClass : IwclCompanyRecx, wclCompanyRecx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
    }

    [TypeLibType(2), Guid("7BF892A6-DA35-4BED-ABFB-A80D0317918B"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class wclDeliveryInfoxClass : IwclDeliveryInfox, wclDeliveryInfox
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    [Guid("E1120FA4-6903-44FB-84D7-8BF1C4A9377C"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclDevInfoClientxEvents\0\0")]
    public class wclDevInfoClientxClass : IwclDevInfoClientx, wclDevInfoClientx, IwclDevInfoClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Get();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Implicit numbering from etDefault 0 to etX400 12; the native library reads these integers,
    /// so new members go at the end only.
    /// </summary>
    [Guid("ACB41606-C5ED-4067-A89D-BF6B93A0511E")]
    public enum wclEMailTypex
    {
        etDefault,
        etAOL,
        etAppleLink,
        etATTMail,
        etCompuserve,
        eteWorld,
        etInternet,
        etIBM,
        etMCI,
        etPowerShare,
        etProdigy,
        etTelex,
        etX400
    }

    [Guid("BE70311B-19EC-4099-8F51-4BF89DF89DD7"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclEmailRecxClass : IwclEmailRecx, wclEmailRecx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
    }

    [Guid("F63E24C2-E606-4154-9837-7267D1D0E611"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclExplanatoryInfoxClass : IwclExplanatoryInfox, wclExplanatoryInfox
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Member order and DispIds 0xc9 to 0xd1 must match the type library; declaration order alone
    /// does not bind the call.
    /// </summary>
    [Guid("2B579259-F7A7-4B82-B579-BE46F9BF746E"), ComSourceInterfaces("WCLX.IwclFTPClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclFTPClientxClass : IwclFTPClientx, wclFTPClientx, IwclFTPClientxEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Terminate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dir();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        public virtual extern void Get([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern void MakeDir([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
        /// <summary>
        /// ObjectName crosses as a BSTR; ObjectData goes by reference as a SAFEARRAY, as with Write
        /// on the client class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        public virtual extern void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPath([MarshalAs(UnmanagedType.BStr), In] string ObjectName);
    }

    [TypeLibType(2), Guid("EF02B99E-36DC-4D28-A8D8-18C421FCD354"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclFileSystemObjectPermissionsxClass : IwclFileSystemObjectPermissionsx, wclFileSystemObjectPermissionsx
    {
        /// <summary>
        /// Contains has DispId 0xca while Add has 0xc9; dispatch uses the DispId, not the position
        /// in the source, so the out-of-order declaration is harmless.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In] wclFileSystemObjectPermissionx Permission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        public virtual extern void Add([In] wclFileSystemObjectPermissionx Permission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Remove([In] wclFileSystemObjectPermissionx Permission);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Permission values are plain sequential integers (opRead 0 to opExecute 4), not bit flags;
    /// sets of them are kept through the permissions collection Add, Remove and Contains rather
    /// than by OR-ing.
    /// </summary>
    [Guid("D9C48755-6926-4877-BBFE-633B66EF5873")]
    public enum wclFileSystemObjectPermissionx
    {
        opRead,
        opWrite,
        opDelete,
        opCreate,
        opExecute
    }

    [Guid("CB377A50-2255-43B9-83C4-8F7B3B5A2835")]
    public enum wclFileSystemObjectTypex
    {
        otFile,
        otFolder
    }

    [TypeLibType(2), Guid("11602DEF-F6A8-47C3-B12B-33DC6D6CAC1D"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclFileSystemObjectsxClass : IwclFileSystemObjectsx, wclFileSystemObjectsx
    {
        /// <summary>
        /// Add returns an int from the native collection; Delete takes an int index of the same
        /// kind.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectx AObject);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectsx Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Clear();
        /// <summary>
        /// Index is passed to the native collection as is; no range check happens on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcc)]
        public virtual extern void Delete([In] int Index);
    }

    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("FE393A41-46CA-4AE6-812E-ECF3A687CD48"), ComImport]
    public class wclFileSystemObjectxClass : IwclFileSystemObjectx, wclFileSystemObjectx
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclFileSystemObjectx AObject);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("FC27A9DB-611C-4D9A-994F-9ECDEE1D6062"), ComImport]
    public class wclIdentificationxClass : IwclIdentificationx, wclIdentificationx
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    [TypeLibType(2), Guid("B8BF43DD-BE52-439D-8F4C-E9A4325C6670"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclIrDADevicesxClass : IwclIrDADevicesx, wclIrDADevicesx
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicex Device);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicesx Devices);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In] int Index);
    }

    [TypeLibType(2), Guid("2B6A288A-1D40-48D6-95C9-A027F34874A6"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclIrDADevicexClass : IwclIrDADevicex, wclIrDADevicex
    {
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicex Device);
    }

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclIrDADiscoveryxEvents\0\0"), TypeLibType(2), Guid("56349348-CC37-4399-85DC-4FB208C0BA87"), ComImport]
    public class wclIrDADiscoveryxClass : IwclIrDADiscoveryx, wclIrDADiscoveryx, IwclIrDADiscoveryxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Discovery();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Terminate();
    }

    /// <summary>
    /// Close is DispId 0xd6 and Terminate 0xce, leaving gaps; the ids come from the type library
    /// and must not be renumbered to be contiguous.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(2), ComSourceInterfaces("WCLX.IwclIrMCSyncClientxEvents\0\0"), Guid("2FD089EA-1EA4-4600-8F7A-3AE959D4D7F8")]
    public class wclIrMCSyncClientxClass : IwclIrMCSyncClientx, wclIrMCSyncClientx, IwclIrMCSyncClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        /// <summary>
        /// AObject selects soCalendar (0) or soPhoneBook (1); the enum's integer value is what
        /// crosses to the native call.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Get([In] wclIrMCSyncObjectx AObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Put([In] wclIrMCSyncObjectx AObject, [In] ref Array ObjectData);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd6)]
        public virtual extern void Close();
    }

    [Guid("33030189-901E-489A-864E-9FF89DE3063C")]
    public enum wclIrMCSyncObjectx
    {
        soCalendar,
        soPhoneBook
    }

    [Guid("9411EB35-BF0E-42C4-8CC7-1454789B38A1")]
    public enum wclLicensex
    {
        licLite,
        licPersonal,
        licDeveloper
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport, Guid("36FA8630-64A3-4C59-8D58-9B68599C79EB")]
    public class wclNameRecxClass : IwclNameRecx, wclNameRecx
    {
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// The numeric values, from ooNone 0 to ooTerminate 8, are what the native side reports and
    /// accepts, so the order is fixed.
    /// </summary>
    [Guid("C7F3ACA1-3435-4317-B6C4-0C743D1ACA1F")]
    public enum wclOBEXOperationx
    {
        ooNone,
        ooOpenSession,
        ooPut,
        ooGet,
        ooDelete,
        ooSetPath,
        ooMakeDir,
        ooDir,
        ooTerminate
    }

    [ComSourceInterfaces("WCLX.IwclOPPClientxEvents\0\0"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("064814CE-63DD-4447-929A-389D9B8816B4"), ComImport]
    public class wclOPPClientxClass : IwclOPPClientx, wclOPPClientx, IwclOPPClientxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcb)]
        public virtual extern void Open();
        /// <summary>
        /// Put uses DispId 0xd7 while the other members use 0xc9 to 0xcb; the gap comes from the
        /// type library and must be kept.
        /// </summary>
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData);
    }

    /// <summary>
    /// paNone 0 through paSpace 4; order fixed because the native serial settings read the integer.
    /// </summary>
    [Guid("618933A0-C679-48E3-B71B-3F75B6FAE15D")]
    public enum wclParityx
    {
        paNone,
        paOdd,
        paEven,
        paMark,
        paSpace
    }

    [Guid("BBE544F4-841D-4667-B9F7-FD40A5274E41"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclPhoneAttributesxClass : IwclPhoneAttributesx, wclPhoneAttributesx
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In] wclPhoneTypex PhoneType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern bool Contains([In] wclPhoneTypex PhoneType);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] wclPhoneTypex PhoneType);
    }

    [ClassInterface(ClassInterfaceType.None), Guid("DB7F9F42-E0CF-4FB6-8E4C-B1A692229B62"), TypeLibType(2), ComImport]
    public class wclPhoneRecxClass : IwclPhoneRecx, wclPhoneRecx
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Members keep the spelling of the type library; ptPreffered is 0 and the rest follow in
    /// order, so renaming is possible but reordering is not.
    /// </summary>
    [Guid("7F008279-6C26-4909-A71A-F7B3F39CB0FA")]
    public enum wclPhoneTypex
    {
        ptPreffered,
        ptWork,
        ptHome,
        ptVoice,
        ptFax,
        ptMessaging,
        ptCellular,
        ptPager,
        ptBBS,
        ptModem,
        ptCar,
        ptISDN,
        ptVideo
    }

    /// <summary>
    /// paIntel is 0 and paUnknown is 11. The paAlpha member here is unrelated to wclParityx, since
    /// each enum has its own scope.
    /// </summary>
    [Guid("026ECC56-3EC3-4B6F-9B38-1C173A7142FE")]
    public enum wclProcessorArchitecturex
    {
        paIntel,
        paMIPS,
        paAlpha,
        paPPC,
        paSHX,
        paARM,
        paIA64,
        paAlpha64,
        paMSIL,
        paAMD64,
        paIA32OnWin64,
        paUnknown
    }

    /// <summary>
    /// Start and Stop pair on one object; ComSourceInterfaces ties its events to
    /// IwclProximitySenderxEvents.
    /// </summary>
    [Guid("366B9B29-E9D4-400A-B809-D0849506BC51"), ComSourceInterfaces("WCLX.IwclProximitySenderxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class wclProximitySenderxClass : IwclProximitySenderx, wclProximitySenderx, IwclProximitySenderxEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xca)]
        public virtual extern void Stop();
    }

    [TypeLibType(2), Guid("68EC7282-B4DE-47A3-B7D5-BC93F2C32703"), ComSourceInterfaces("WCLX.IwclSerialPortMonitorxEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclSerialPortMonitorxClass : IwclSerialPortMonitorx, wclSerialPortMonitorx, IwclSerialPortMonitorxEvents_Event
    {
        /// <summary>
        /// The return value is marshaled as a COM interface pointer and wrapped as wclSerialPortsx;
        /// the caller receives the native collection object.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern wclSerialPortsx EnumSerialPorts();
    }

    [ClassInterface(ClassInterfaceType.None), Guid("A515BE0D-ECAE-4E16-854A-7250BE894F44"), TypeLibType(2), ComImport]
    public class wclSerialPortsxClass : IwclSerialPortsx, wclSerialPortsx
    {
        /// <summary>
        /// Add returns the int the native collection gives back.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Add([In, MarshalAs(UnmanagedType.Interface)] wclSerialPortx SerialPort);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclSerialPortsx SerialPorts);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Delete takes an int index into the native list; bounds are enforced only on the native
        /// side.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In] int Index);
    }
}
