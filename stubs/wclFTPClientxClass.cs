// Stand-in for the native WCLX server (see StandIn.cs): OBEX file transfer with the files folder of a remote device.
namespace WCLX
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order and DispIds 0xc9 to 0xd1 must match the type library; declaration order alone
    /// does not bind the call.
    /// </summary>
    [Guid("2B579259-F7A7-4B82-B579-BE46F9BF746E"), ComSourceInterfaces("WCLX.IwclFTPClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclFTPClientxClass : StandInOBEXClient, IwclFTPClientx, wclFTPClientx, IwclFTPClientxEvents_Event
    {
        private static readonly Guid FileTransfer = new Guid("00001106-0000-1000-8000-00805F9B34FB");

        /// <summary>
        /// The current folder of the session: files/ of the device or a folder under it.
        /// </summary>
        private string FFolder;

        private string Root
        {
            get { return Path.Combine(Device, "files"); }
        }

        /// <summary>
        /// Stops the running operation after its current packet; it completes as cancelled.
        /// </summary>
        [DispId(0xc9)]
        public virtual void Terminate()
        {
            TerminateOperation();
        }
        [DispId(0xca)]
        public virtual void Close()
        {
            CloseSession();
            Raise<IwclFTPClientxEvents>(s => s.Disconnect());
        }
        /// <summary>
        /// Opens a session with the files/ folder of the device (its OBEX FTP root) and raises
        /// Connect with the result.
        /// </summary>
        [DispId(0xcb)]
        public virtual void Open()
        {
            int Result = OpenSession(FileTransfer);
            if (Active)
                FFolder = Root;
            Raise<IwclFTPClientxEvents>(s => s.Connect(Result));
        }

        /// <summary>
        /// The path of the object ObjectName in the current folder; fails the call when the name
        /// is not that of one object.
        /// </summary>
        private string ObjectPath(string ObjectName)
        {
            CheckIdle();
            if (string.IsNullOrEmpty(ObjectName) || ObjectName == "." || ObjectName == ".." || ObjectName.IndexOfAny(new[] { '/', '\\' }) >= 0)
                Air.Fail(Air.WCL_ERROR_INVALID_ARGUMENT);
            return Path.Combine(FFolder, ObjectName);
        }

        protected override void RaiseStarted(wclOBEXOperationx Operation) { Raise<IwclFTPClientxEvents>(s => s.Started(Operation)); }
        protected override void RaiseProgress(int Position, int Size) { Raise<IwclFTPClientxEvents>(s => s.Progress(Position, Size)); }
        protected override void RaiseComplete(int Result, wclOBEXOperationx Operation) { Raise<IwclFTPClientxEvents>(s => s.Complete(Result, Operation)); }

        /// <summary>
        /// Makes a change to the object Target in the device's files; a change to a read-only
        /// object, or one its file system refuses (a folder that is not empty), is rejected.
        /// </summary>
        private static int Change(string Target, Action Work)
        {
            try
            {
                if (File.Exists(Target) && (File.GetAttributes(Target) & FileAttributes.ReadOnly) != 0)
                    return Air.WCL_ERROR_OBEX_REJECTED;
                Work();
                return Air.WCL_ERROR_SUCCESS;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return Air.WCL_ERROR_OBEX_REJECTED;
            }
        }

        /// <summary>
        /// Deletes a file or an empty folder of the current folder.
        /// </summary>
        [DispId(0xcc)]
        public virtual void Delete([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            string Target = ObjectPath(ObjectName);
            Run(wclOBEXOperationx.ooDelete, () =>
            {
                if (!File.Exists(Target) && !Directory.Exists(Target))
                    return Air.WCL_ERROR_FILE_NOT_FOUND;
                int Result = Transfer(0);
                return Result != Air.WCL_ERROR_SUCCESS ? Result : Change(Target, () =>
                {
                    if (Directory.Exists(Target))
                        Directory.Delete(Target);
                    else
                        File.Delete(Target);
                });
            });
        }
        /// <summary>
        /// Lists the current folder, its folders then its files, and raises DirComplete with them:
        /// each with its size and permissions (read; write and delete unless read-only).
        /// </summary>
        [DispId(0xcd)]
        public virtual void Dir()
        {
            Run(wclOBEXOperationx.ooDir, () =>
            {
                wclFileSystemObjectsxClass Objects = new wclFileSystemObjectsxClass();
                DirectoryInfo Folder = new DirectoryInfo(FFolder);
                FileSystemInfo[] Infos = Folder.Exists ? Folder.GetDirectories().OrderBy(d => d.Name, StringComparer.Ordinal)
                    .Concat<FileSystemInfo>(Folder.GetFiles().OrderBy(f => f.Name, StringComparer.Ordinal)).ToArray() : new FileSystemInfo[0];
                foreach (FileSystemInfo Info in Infos)
                {
                    wclFileSystemObjectxClass Object = new wclFileSystemObjectxClass { Name = Info.Name };
                    Object.ObjectType = Info is DirectoryInfo ? wclFileSystemObjectTypex.otFolder : wclFileSystemObjectTypex.otFile;
                    Object.Size = Info is FileInfo ? (int)((FileInfo)Info).Length : 0;
                    Object.Permissions.Add(wclFileSystemObjectPermissionx.opRead);
                    if ((Info.Attributes & FileAttributes.ReadOnly) == 0)
                    {
                        Object.Permissions.Add(wclFileSystemObjectPermissionx.opWrite);
                        Object.Permissions.Add(wclFileSystemObjectPermissionx.opDelete);
                    }
                    Objects.Add(Object);
                }
                int Result = Transfer(0);
                Raise<IwclFTPClientxEvents>(s => s.DirComplete(Result, Result == Air.WCL_ERROR_SUCCESS ? Objects : new wclFileSystemObjectsxClass()));
                return Result;
            });
        }
        /// <summary>
        /// Reads a file of the current folder and raises GetComplete with its content (none when
        /// it fails).
        /// </summary>
        [DispId(0xce)]
        public virtual void Get([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            string Target = ObjectPath(ObjectName);
            Run(wclOBEXOperationx.ooGet, () =>
            {
                byte[] Data = File.Exists(Target) ? File.ReadAllBytes(Target) : null;
                int Result = Data == null ? Air.WCL_ERROR_FILE_NOT_FOUND : Transfer(Data.Length);
                Raise<IwclFTPClientxEvents>(s => s.GetComplete(Result, Result == Air.WCL_ERROR_SUCCESS ? Data : new byte[0]));
                return Result;
            });
        }
        /// <summary>
        /// Makes a folder in the current folder; the current folder stays.
        /// </summary>
        [DispId(0xcf)]
        public virtual void MakeDir([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            string Target = ObjectPath(ObjectName);
            Run(wclOBEXOperationx.ooMakeDir, () =>
            {
                int Result = Transfer(0);
                return Result != Air.WCL_ERROR_SUCCESS ? Result : Change(Target, () => Directory.CreateDirectory(Target));
            });
        }
        /// <summary>
        /// ObjectName crosses as a BSTR; ObjectData goes by reference as a SAFEARRAY, as with Write
        /// on the client class. Writes the file into the current folder, replacing one of that name.
        /// </summary>
        [DispId(0xd0)]
        public virtual void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData)
        {
            string Target = ObjectPath(ObjectName);
            byte[] Data = (byte[])ObjectData;
            Run(wclOBEXOperationx.ooPut, () =>
            {
                int Result = Transfer(Data.Length);
                return Result != Air.WCL_ERROR_SUCCESS ? Result : Change(Target, () =>
                {
                    Directory.CreateDirectory(FFolder);
                    File.WriteAllBytes(Target, Data);
                });
            });
        }
        /// <summary>
        /// Changes the current folder: into a folder of it, ".." to its parent, "" (or "\" or "/")
        /// back to the root.
        /// </summary>
        [DispId(0xd1)]
        public virtual void SetPath([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            CheckIdle();
            string Target = string.IsNullOrEmpty(ObjectName) || ObjectName == "\\" || ObjectName == "/" ? Root
                : ObjectName == ".." ? (FFolder == Root ? null : Path.GetDirectoryName(FFolder)) : ObjectPath(ObjectName);
            Run(wclOBEXOperationx.ooSetPath, () =>
            {
                if (Target != Root && (Target == null || !Directory.Exists(Target)))
                    return Air.WCL_ERROR_FILE_NOT_FOUND;
                int Result = Transfer(0);
                if (Result == Air.WCL_ERROR_SUCCESS)
                    FFolder = Target;
                return Result;
            });
        }

        public bool Autodetect { get; set; }
        public Guid Target { get; set; }

        private IwclFTPClientxEvents_EventProvider FProvider;
        private IwclFTPClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclFTPClientxEvents_EventProvider(this)); }
        }

        public void add_Complete(IwclFTPClientxEvents_CompleteEventHandler a) { Provider.add_Complete(a); }
        public void remove_Complete(IwclFTPClientxEvents_CompleteEventHandler a) { Provider.remove_Complete(a); }
        public void add_Progress(IwclFTPClientxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclFTPClientxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_Started(IwclFTPClientxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclFTPClientxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Connect(IwclFTPClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclFTPClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclFTPClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclFTPClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
        public void add_DirComplete(IwclFTPClientxEvents_DirCompleteEventHandler a) { Provider.add_DirComplete(a); }
        public void remove_DirComplete(IwclFTPClientxEvents_DirCompleteEventHandler a) { Provider.remove_DirComplete(a); }
        public void add_GetComplete(IwclFTPClientxEvents_GetCompleteEventHandler a) { Provider.add_GetComplete(a); }
        public void remove_GetComplete(IwclFTPClientxEvents_GetCompleteEventHandler a) { Provider.remove_GetComplete(a); }
    }
}
