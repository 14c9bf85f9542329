/*
 * Declares the COM import interfaces and delegates through which managed code drives a native
 * component. The interfaces cover set-like containers (permissions, phone types), indexed lists
 * (file system objects, IrDA devices), value records (file system object, IrDA device, name,
 * phone, identification) and control interfaces for IrDA discovery, IrMC sync, object push and a
 * proximity sender. Dual interfaces are called early-bound by vtable slot in declaration order or
 * late-bound by DispId through IDispatch, so both must match the native type library. Four
 * dispinterfaces describe callbacks the native side invokes by DispId, and each delegate repeats
 * the parameter list of an event method with the same final name. The control methods all return
 * void, and int Result values appear only as event parameters.
 */
namespace WCLX {
    /// <summary>
    /// IwclFTPClientxEvents_GetCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclFTPClientxEvents_GetCompleteEventHandler([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] System.Array AObject);

    /// <summary>
    /// IwclFTPClientxEvents_ProgressEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclFTPClientxEvents_ProgressEventHandler([System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);

    /// <summary>
    /// IwclFTPClientxEvents_StartedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclFTPClientxEvents_StartedEventHandler([System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);

    /// <summary>
    /// Set of wclFileSystemObjectPermissionx values held by the native object. It is edited with
    /// Add, Remove and Clear and queried with Contains. A ComImport interface without an
    /// InterfaceType attribute is bound as dual, so early-bound calls use vtable slots in the order
    /// written here, not in DispId order: Contains (202) sits before Add (201). Sorting the members
    /// by DispId would send early-bound calls to the wrong native method. Late-bound IDispatch
    /// calls would still work, so the mismatch could go unnoticed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9B4D207F-EE6A-4B2B-9BA1-B11AEDB539CB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclFileSystemObjectPermissionsx {
        /// <summary>
        /// Returns whether a given permission is contained in the set.
        /// </summary>
        /// <param name="Permission">The file system object permission.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        bool Contains([System.Runtime.InteropServices.In()] WCLX.wclFileSystemObjectPermissionx Permission);
        
        /// <summary>
        /// Adds a permission to the set.
        /// </summary>
        /// <param name="Permission">The file system object permission.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Add([System.Runtime.InteropServices.In()] WCLX.wclFileSystemObjectPermissionx Permission);
        
        /// <summary>
        /// Removes a permission from the set.
        /// </summary>
        /// <param name="Permission">The file system object permission.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Remove([System.Runtime.InteropServices.In()] WCLX.wclFileSystemObjectPermissionx Permission);
        
        /// <summary>
        /// Removes all permissions from the set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Clear();
    }

    /// <summary>
    /// Indexed list of wclFileSystemObjectx entries held natively. Add returns an int index, which
    /// is the same kind of value Delete and get_Items take. Count is read-only and, together with
    /// get_Items, is the only way to read entries back. An index the native list rejects comes back
    /// as a failing HRESULT, which the runtime raises as a COMException. Entries cross as interface
    /// pointers because of the UnmanagedType.Interface markings. Vtable slots follow declaration
    /// order, ending with get_Count and get_Items, so any new member belongs at the end.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B4637FE8-4D2C-4094-8EFA-F2CBDCD32490")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclFileSystemObjectsx {
        /// <summary>
        /// Adds an object to the list. Returns an index of the added object.
        /// </summary>
        /// <param name="AObject">The object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        int Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclFileSystemObjectx AObject);

        /// <summary>
        /// Replaces the contents of this instance with the contents of the specified collection.
        /// </summary>
        /// <param name="Objects">The collection of objects to copy.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Assign_([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclFileSystemObjectsx Objects);

        /// <summary>
        /// Removes all objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Clear();

        /// <summary>
        /// Deletes the specified object.
        /// </summary>
        /// <param name="Index">The index of the specified object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Delete([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The number of items held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        int Count { get; }

        /// <summary>
        /// The item at Index; the wrapper reads it as its indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        WCLX.wclFileSystemObjectx get_Items([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// Record for one file system entry: Name, a wclFileSystemObjectTypex kind, Size and a
    /// permission set. Permissions has only a getter, so this interface offers no way to replace
    /// the set; the only route to change permissions is the object that getter returns. Size is a
    /// 32-bit signed int, so the largest size it can carry is 2147483647 bytes. Each read-write
    /// property takes two vtable slots, getter before setter, after Assign_ in the first slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F539E1F0-CFB2-4E01-9DEA-5B53BA3FF608")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclFileSystemObjectx {
        /// <summary>
        /// Copies values of the subject.
        /// </summary>
        /// <param name="AObject">Object to assign from.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Assign_([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclFileSystemObjectx AObject);

        /// <summary>
        /// The object name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        string Name { get; set; }

        /// <summary>
        /// File or folder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        WCLX.wclFileSystemObjectTypex ObjectType { get; set; }

        /// <summary>
        /// The permissions of the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        WCLX.wclFileSystemObjectPermissionsx Permissions { get; }

        /// <summary>
        /// The size in bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        int Size { get; set; }
    }
    
    /// <summary>
    /// Identification record holding a free-form FomattedName string beside a structured
    /// wclNameRecx. Clear carries DispId 203 but takes the first vtable slot, followed by the
    /// getter and setter of FomattedName and then the getter of Name. Name has no setter, so the
    /// record cannot be swapped for another; its parts are reached through the object the getter
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FF9531AD-2A34-48C9-8F92-0D538639B3B7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIdentificationx {
        /// <summary>
        /// Clears all values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Clear();

        /// <summary>
        /// The formatted name; the spelling is the type library's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        string FomattedName { get; set; }

        /// <summary>
        /// The name record.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        WCLX.wclNameRecx Name { get; }
    }

    /// <summary>
    /// Same member shape as IwclFileSystemObjectsx, with DispIds 201 to 206 in the same places, but
    /// typed for wclIrDADevicex entries. This is the list type that
    /// IwclIrDADiscoveryxEvents.DiscoveryComplete passes as its Devices argument. Add returns the
    /// index of the new entry, and Count with get_Items is how the entries are read.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("17907CFA-DF03-4858-ADA8-D4080D2F7706")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrDADevicesx {
        /// <summary>
        /// Adds an device to the list. Returns an index of the added device.
        /// </summary>
        /// <param name="Device">The device.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        int Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclIrDADevicex Device);

        /// <summary>
        /// Replaces the contents of this instance with the contents of the specified collection.
        /// </summary>
        /// <param name="Devices">The collection of devices to copy.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Assign_([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclIrDADevicesx Devices);

        /// <summary>
        /// Removes all devices.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Clear();

        /// <summary>
        /// Deletes the specified device.
        /// </summary>
        /// <param name="Index">The index of the specified device.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Delete([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The number of items held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        int Count { get; }

        /// <summary>
        /// The item at Index; the wrapper reads it as its indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        WCLX.wclIrDADevicex get_Items([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// One IrDA device entry. Assign_ carries DispId 205 yet takes the first vtable slot, ahead of
    /// the property accessors numbered 201 to 204, so the declaration order must stay as written.
    /// CharSet is an unsigned byte in the range 0 to 255. Hints is a signed 16-bit value, so a hint
    /// word with its top bit set reads as negative; for example 0x8000 comes back as -32768. Test
    /// bits with a mask, as in (Hints &amp; 0x0004) != 0, or cast to ushort before comparing
    /// against unsigned constants.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29B53F27-4597-4347-9EE3-05C13D9BB9A0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrDADevicex {
        /// <summary>
        /// Copies values of the subject.
        /// </summary>
        /// <param name="Device">Object to assign from.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        void Assign_([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclIrDADevicex Device);

        /// <summary>
        /// The device address as text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        string Address { get; set; }

        /// <summary>
        /// The character set of the name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        byte CharSet { get; set; }

        /// <summary>
        /// The service hint bits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        short Hints { get; set; }

        /// <summary>
        /// The device name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        string Name { get; set; }
    }
    
    /// <summary>
    /// Control side of IrDA discovery. Discovery and Terminate both return void, so no device list
    /// comes back from the call itself. The device list defined here arrives as the Devices
    /// argument of IwclIrDADiscoveryxEvents.DiscoveryComplete. A failing HRESULT from either call
    /// is raised by the runtime as a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1D2C188A-432C-416B-8E69-3AABB5EC047F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrDADiscoveryx {
        /// <summary>
        /// Starts IrDA discovery.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Discovery();
        
        /// <summary>
        /// Terminates IrDA discovery.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Terminate();
    }

    /// <summary>
    /// Dispinterface of discovery callbacks. InterfaceIsIDispatch means the native side reaches a
    /// sink only through IDispatch::Invoke with a DispId. The DispIds of a managed sink, not its
    /// member order or names, therefore decide which handler runs. Changing 201 or 202 here would
    /// leave the matching event unhandled.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D9B5F901-DAFE-49F3-A405-EA10049CE036")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrDADiscoveryxEvents {
        /// <summary>
        /// Invoked as DispId 201 with no arguments. The matching handler type is
        /// IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void DiscoveryStarted();
        
        /// <summary>
        /// Invoked as DispId 202 with the found devices as a wclIrDADevicesx passed as an interface
        /// pointer. Its entries are read through the list's Count and get_Items. The matching
        /// handler type is IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler, which has the
        /// same single parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void DiscoveryComplete([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclIrDADevicesx Devices);
    }

    /// <summary>
    /// IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclIrDADevicesx Devices);
    
    /// <summary>
    /// IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler();
    
    /// <summary>
    /// Client for IrMC sync exchange. The DispIds jump from 203 to 206 and then 214, but only the
    /// five declared members are bound, and they take vtable slots in the order written. Get takes
    /// a wclIrMCSyncObjectx, and Put takes one as well plus an array passed by reference. All five
    /// methods return void, so their results are reported by IwclIrMCSyncClientxEvents. A failing
    /// HRESULT from any call surfaces as a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("17EE9835-C2C6-4F87-AC5F-AB7764752BE0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrMCSyncClientx {
        /// <summary>
        /// Opens sync client
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Open();

        /// <summary>
        /// Sends Get request.
        /// </summary>
        /// <param name="AObject">Object to receive.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Get([System.Runtime.InteropServices.In()] WCLX.wclIrMCSyncObjectx AObject);

        /// <summary>
        /// Sends Put request by object descriptor.
        /// </summary>
        /// <param name="AObject">Object to send.</param>
        /// <param name="ObjectData">Object data.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Put([System.Runtime.InteropServices.In()] WCLX.wclIrMCSyncObjectx AObject, [System.Runtime.InteropServices.In()] ref System.Array ObjectData);
        
        /// <summary>
        /// Terminates data exchange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        void Terminate();
      
        /// <summary>
        /// Closes sync client
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(214)]
        void Close();
    }

    /// <summary>
    /// Callbacks of the sync client, dispatched by DispId 201 to 206. Connect and Complete carry an
    /// int Result. GetComplete carries a Result plus an array. Started and Complete pass a
    /// wclOBEXOperationx saying which kind of exchange the notice concerns.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9FFDA7FA-A2F0-48FC-A536-C82287AEF572")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclIrMCSyncClientxEvents {
        /// <summary>
        /// DispId 201. The payload arrives as a System.Array whose element type this signature does
        /// not fix. A handler should check the element type before casting, for example test for
        /// byte[], rather than assume it. Result is a plain int code. The matching delegate is
        /// IwclIrMCSyncClientxEvents_GetCompleteEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void GetComplete([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] System.Array AObject);
        
        /// <summary>
        /// DispId 202. Operation tells which kind of exchange finished, and Result is the int
        /// outcome for it. The DispId differs from the Complete of the object push sink, which is
        /// 201.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Complete([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
        
        /// <summary>
        /// DispId 203. Position and Size are 32-bit ints, so a percentage needs widening before
        /// multiplying. Position * 100 overflows once Position passes 21474836, while
        /// (long)Position * 100 / Size gives 75 for Position 1536 and Size 2048. A Size of 0 must
        /// be checked before dividing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Progress([System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);
        
        /// <summary>
        /// DispId 204. It carries only the operation kind and no size; sizes reach a handler
        /// through Progress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Started([System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
        
        /// <summary>
        /// DispId 205. The int Result is the only value this event gives about the connection,
        /// since the client's methods return void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        void Connect([System.Runtime.InteropServices.In] int Result);
        
        /// <summary>
        /// DispId 206 with no arguments, so a handler gets no reason code for the disconnect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        void Disconnect();
    }

    /// <summary>
    /// IwclIrMCSyncClientxEvents_CompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_CompleteEventHandler([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
    
    /// <summary>
    /// IwclIrMCSyncClientxEvents_ConnectEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_ConnectEventHandler([System.Runtime.InteropServices.In] int Result);
    
    /// <summary>
    /// IwclIrMCSyncClientxEvents_DisconnectEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_DisconnectEventHandler();
    
    /// <summary>
    /// IwclIrMCSyncClientxEvents_GetCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_GetCompleteEventHandler([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] System.Array AObject);
    
    /// <summary>
    /// IwclIrMCSyncClientxEvents_ProgressEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_ProgressEventHandler([System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);
    
    /// <summary>
    /// IwclIrMCSyncClientxEvents_StartedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclIrMCSyncClientxEvents_StartedEventHandler([System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);

    /// <summary>
    /// Structured name record with five string parts. Clear has DispId 206 but takes the first
    /// slot. Each property then contributes a getter slot followed by a setter slot, from
    /// AdditionalNames through Suffix, so there are eleven member slots after those of IDispatch.
    /// AdditionalNames is a single string, so any number of extra names shares one value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("97E95881-60C5-41E9-942F-D17704EBB55B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclNameRecx {
        /// <summary>
        /// Clears all values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        void Clear();

        /// <summary>
        /// Additional names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        string AdditionalNames { get; set; }

        /// <summary>
        /// The family name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        string FamilyName { get; set; }

        /// <summary>
        /// The given name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        string GivenName { get; set; }

        /// <summary>
        /// The name prefix; the spelling is the type library's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        string Preffix { get; set; }

        /// <summary>
        /// The name suffix.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        string Suffix { get; set; }
    }

    /// <summary>
    /// Client that pushes a named object to an object push server. Terminate, Close and Open come
    /// first with DispIds 201 to 203, and Put jumps to 215; the declared order, not the numbers,
    /// fixes the vtable slots. ObjectName is marshaled as a BSTR, and ObjectData is an array passed
    /// by reference. Put returns void, so outcomes after the call are reported through
    /// IwclOPPClientxEvents. A failing HRESULT from any method is raised as a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9CAD5EAA-313A-4968-9304-41144271BE40")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclOPPClientx {
        /// <summary>
        /// Terminates data exchange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Terminate();
        
        /// <summary>
        /// Closes a connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Close();

        /// <summary>
        /// Opens a connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Open();

        /// <summary>
        /// Pushes(sends) a business card to a remote OBEX Object Push Server.
        /// </summary>
        /// <param name="ObjectName">An object name</param>
        /// <param name="ObjectData">Card data.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(215)]
        void Put([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ObjectName, [System.Runtime.InteropServices.In()] ref System.Array ObjectData);
    }

    /// <summary>
    /// Object push callbacks, matched by DispId 201 to 205. They are the sync client's event set
    /// minus GetComplete, numbered one lower here. Same-named events therefore have different
    /// DispIds in the two sinks: Complete is 202 for the sync client and 201 here, and Disconnect
    /// is 206 there and 205 here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FDB46744-0167-46CB-A5AA-2E2E018363E8")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclOPPClientxEvents {
        /// <summary>
        /// DispId 201. Result is the int outcome and Operation the kind of exchange that ended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Complete([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
        
        /// <summary>
        /// DispId 202. When scaling Position against Size, widen to long first and check Size for
        /// 0, exactly as for the sync client's Progress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Progress([System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);
        
        /// <summary>
        /// DispId 203, called with the operation kind only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Started([System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
        
        /// <summary>
        /// DispId 204. Result reports how the connection attempt ended, since Open itself returns
        /// void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Connect([System.Runtime.InteropServices.In] int Result);
        
        /// <summary>
        /// DispId 205 with no arguments, so no reason code is delivered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        void Disconnect();
    }
    
    /// <summary>
    /// IwclOPPClientxEvents_CompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclOPPClientxEvents_CompleteEventHandler([System.Runtime.InteropServices.In] int Result, [System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);
    
    /// <summary>
    /// IwclOPPClientxEvents_ConnectEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclOPPClientxEvents_ConnectEventHandler([System.Runtime.InteropServices.In] int Result);
    
    /// <summary>
    /// IwclOPPClientxEvents_DisconnectEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclOPPClientxEvents_DisconnectEventHandler();
    
    /// <summary>
    /// IwclOPPClientxEvents_ProgressEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclOPPClientxEvents_ProgressEventHandler([System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);
    
    /// <summary>
    /// IwclOPPClientxEvents_StartedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclOPPClientxEvents_StartedEventHandler([System.Runtime.InteropServices.In] WCLX.wclOBEXOperationx Operation);

    /// <summary>
    /// Set of wclPhoneTypex values for one phone number. Unlike IwclFileSystemObjectPermissionsx,
    /// Add is declared first and Contains second. The two set interfaces therefore have different
    /// slot layouts despite similar members, and neither declaration can stand in for the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("85826700-7CC4-4CD1-BBC3-493544DAC046")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclPhoneAttributesx {
        /// <summary>
        /// Adds a phone type to the set.
        /// </summary>
        /// <param name="PhoneType">The phone type.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Add([System.Runtime.InteropServices.In()] WCLX.wclPhoneTypex PhoneType);
        
        /// <summary>
        /// Returns whether a given phone type is contained in the set.
        /// </summary>
        /// <param name="PhoneType">The phone type.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        bool Contains([System.Runtime.InteropServices.In()] WCLX.wclPhoneTypex PhoneType);
        
        /// <summary>
        /// Clears all values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Clear();
        
        /// <summary>
        /// Removes a phone type from the set.
        /// </summary>
        /// <param name="PhoneType">The phone type.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void Remove([System.Runtime.InteropServices.In()] WCLX.wclPhoneTypex PhoneType);
    }

    /// <summary>
    /// Phone number record: a Number string plus an Attributes set of phone types. Clear is
    /// declared first although its DispId is 203. Attributes has no setter, so the set is reached
    /// only through the wclPhoneAttributesx object the getter returns.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("5C798BBA-E7DB-40A6-AF4A-E996D6042C2B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclPhoneRecx {
        /// <summary>
        /// Clears all values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Clear();

        /// <summary>
        /// The phone types of the number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        WCLX.wclPhoneAttributesx Attributes { get; }

        /// <summary>
        /// The phone number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        string Number { get; set; }
    }
    
    /// <summary>
    /// Start and Stop control of the proximity sender, both void. Its activity is reported through
    /// IwclProximitySenderxEvents, which declares seventeen callbacks numbered 201 to 217. A
    /// failing HRESULT from either call surfaces as a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4CE46D04-C8A2-48D9-9F2E-E9F2C01DB88E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclProximitySenderx {
        /// <summary>
        /// Starts the Proximity Sender component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void Start();

        /// <summary>
        /// Stops the Proximity Sender component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Stop();
    }

    /// <summary>
    /// Callback set of the proximity sender, matched by DispId 201 to 217. Two members take by-ref
    /// arguments whose values a handler writes back to the native side: Accept in AcceptDevice, and
    /// FileName and More in GetFile. Most events pass a single wclBluetoothDevicex, while
    /// DevicesAccepted and DiscoveryComplete pass a wclBluetoothDevicesx list. Member order is free
    /// here, but every DispId must match the native definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8B432FF8-BC0D-43F6-A65D-7B4C49B7BC90")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IwclProximitySenderxEvents {
        /// <summary>
        /// On this event you may reject device to talk with device.
        /// </summary>
        /// <param name="Device">Bluetooth device</param>
        /// <param name="Accept">Accept or reject a device</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        void AcceptDevice([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Accept);
        
        /// <summary>
        /// DispId 202. It pairs Device with an int Result for the connection to that device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        void Connected([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In] int Result);
        
        /// <summary>
        /// DispId 203, called with only the device a connection is being opened to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        void Connecting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
        
        /// <summary>
        /// DispId 204. It passes a list of devices, whereas AcceptDevice is called with one device
        /// at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        void DevicesAccepted([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicesx Devices);
        
        /// <summary>
        /// DispId 205. Unlike Connected it has no Result, so only the device is known to the
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        void Disconnected([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
        
        /// <summary>
        /// DispId 206. The list type is wclBluetoothDevicesx, a Bluetooth list, not the IrDA list
        /// passed by IwclIrDADiscoveryxEvents.DiscoveryComplete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        void DiscoveryComplete([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicesx Devices);
        
        /// <summary>
        /// DispId 207 with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(207)]
        void DiscoveryStarted();
        
        /// <summary>
        /// DispId 208. FileName is marshaled as a BSTR, and Result is the int outcome for that one
        /// file. The plural FilesSendComplete (210) takes only the device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(208)]
        void FileSendComplete([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int Result);
        
        /// <summary>
        /// DispId 209. It names the file being sent to Device without a size, which arrives through
        /// Progress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(209)]
        void FileSendStart([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DispId 210. The plural name marks the device as a whole rather than one file, and it
        /// carries no Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(210)]
        void FilesSendComplete([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
        
        /// <summary>
        /// DispId 211. The plural counterpart of FileSendStart, called with only the device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(211)]
        void FilesSendStart([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
        
        /// <summary>
        /// Fired to request the next file to send.
        /// </summary>
        /// <param name="FileName">File to send.</param>
        /// <param name="More">True if you want to send more files</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(212)]
        void GetFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool More);
        
        /// <summary>
        /// Fired after a sleep done.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(213)]
        void SleepDone();
        
        /// <summary>
        /// Fired before the Proximity Sender component is sleeped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(214)]
        void SleepStarted();
        
        /// <summary>
        /// Fired after the Proximity Sender component starts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(215)]
        void Started();
        
        /// <summary>
        /// Fired after the Proximity Sender component stops.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(216)]
        void Stopped();
        
        /// <summary>
        /// DispId 217, the highest number in this sink. It reports Position and Size for FileName
        /// on Device, so a handler tracking several devices keys its state on both the device and
        /// the file. Widen to long before scaling, as in (long)Position * 100 / Size, and skip the
        /// division when Size is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(217)]
        void Progress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int Position, [System.Runtime.InteropServices.In] int Size);
    }
    
    /// <summary>
    /// IwclProximitySenderxEvents_AcceptDeviceEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_AcceptDeviceEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool Accept);
    
    /// <summary>
    /// IwclProximitySenderxEvents_ConnectedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_ConnectedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In] int Result);
    
    /// <summary>
    /// IwclProximitySenderxEvents_ConnectingEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_ConnectingEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
    
    /// <summary>
    /// IwclProximitySenderxEvents_DevicesAcceptedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_DevicesAcceptedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicesx Devices);
    
    /// <summary>
    /// IwclProximitySenderxEvents_DisconnectedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_DisconnectedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
    
    /// <summary>
    /// IwclProximitySenderxEvents_DiscoveryCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_DiscoveryCompleteEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicesx Devices);
    
    /// <summary>
    /// IwclProximitySenderxEvents_DiscoveryStartedEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_DiscoveryStartedEventHandler();
    
    /// <summary>
    /// IwclProximitySenderxEvents_FileSendCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_FileSendCompleteEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int Result);
    
    /// <summary>
    /// IwclProximitySenderxEvents_FileSendStartEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_FileSendStartEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    
    /// <summary>
    /// IwclProximitySenderxEvents_FilesSendCompleteEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_FilesSendCompleteEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
    
    /// <summary>
    /// IwclProximitySenderxEvents_FilesSendStartEventHandler delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_FilesSendStartEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device);
}
