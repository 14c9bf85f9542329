// Stand-in for the native WCLX server (README.md, "The air"): the server and its hardware can't be
// had here, so its coclasses are managed classes that do its work against a simulated
// neighbourhood, the "air": the folder named by the environment variable WCLX_AIR.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The connection points of an event-raising coclass: one per source interface that its
    /// ComSourceInterfaces attribute names. Raise calls that interface on every advised sink, on
    /// the caller's thread.
    /// </summary>
    public abstract class StandInEventSource : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, StandInConnectionPoint> FPoints = new Dictionary<Guid, StandInConnectionPoint>();

        protected StandInEventSource()
        {
            ComSourceInterfacesAttribute Source = (ComSourceInterfacesAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ComSourceInterfacesAttribute));
            foreach (string Name in Source.Value.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Guid Iid = typeof(IwclAPIx).Assembly.GetType(Name, true).GUID;
                FPoints[Iid] = new StandInConnectionPoint(this, Iid);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            StandInConnectionPoint Point;
            // CONNECT_E_NOCONNECTION, as a COM server answers for an interface it does not source.
            if (!FPoints.TryGetValue(riid, out Point))
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = Point;
        }

        protected void Raise<T>(Action<T> Call) where T : class
        {
            foreach (object Sink in FPoints[typeof(T).GUID].Sinks())
                Call((T)Sink);
        }
    }

    /// <summary>
    /// A discovery: it listens on its own thread for InquiryTime, unless Terminate ends it, then
    /// reports what is in range.
    /// </summary>
    public abstract class StandInDiscovery : StandInEventSource
    {
        internal const int InquiryTime = 300;

        private readonly ManualResetEvent FTerminated = new ManualResetEvent(false);

        public bool Discovering { get; private set; }

        /// <summary>
        /// Fails when a discovery runs; else raises Started, then on its own thread reads Found,
        /// stops discovering and raises Complete with it.
        /// </summary>
        protected void Discover<T>(Action Started, Func<T> Found, Action<T> Complete)
        {
            if (Discovering)
                Air.Fail(Air.WCL_ERROR_OPERATION_IN_PROGRESS);
            FTerminated.Reset();
            Discovering = true;
            Started();
            Thread Inquiry = new Thread(() =>
            {
                FTerminated.WaitOne(InquiryTime);
                T Devices = Found();
                Discovering = false;
                Complete(Devices);
            });
            Inquiry.IsBackground = true;
            Inquiry.Start();
        }

        public void Terminate()
        {
            FTerminated.Set();
        }
    }

    /// <summary>
    /// One connection point: the sinks advised on it, each under its cookie.
    /// </summary>
    public sealed class StandInConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer FContainer;
        private readonly Guid FIid;
        private readonly Dictionary<int, object> FSinks = new Dictionary<int, object>();
        private int FNextCookie = 1;

        internal StandInConnectionPoint(IConnectionPointContainer Container, Guid Iid)
        {
            FContainer = Container;
            FIid = Iid;
        }

        internal object[] Sinks()
        {
            lock (FSinks)
                return FSinks.OrderBy(s => s.Key).Select(s => s.Value).ToArray();
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (FSinks)
            {
                pdwCookie = FNextCookie++;
                FSinks[pdwCookie] = pUnkSink;
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (FSinks)
                FSinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = FIid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = FContainer;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The items of a collection coclass, with the members its interface shares with the others.
    /// </summary>
    public abstract class StandInList<T> where T : class
    {
        internal readonly List<T> Items = new List<T>();

        public int Add(T Item)
        {
            Items.Add(Item);
            return Items.Count - 1;
        }

        public void Clear()
        {
            Items.Clear();
        }

        public void Delete(int Index)
        {
            if (Index < 0 || Index >= Items.Count)
                Air.Fail(Air.WCL_ERROR_INDEX_OUT_OF_RANGE);
            Items.RemoveAt(Index);
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T get_Items(int Index)
        {
            if (Index < 0 || Index >= Items.Count)
                Air.Fail(Air.WCL_ERROR_INDEX_OUT_OF_RANGE);
            return Items[Index];
        }

        protected void AssignFrom(StandInList<T> Source)
        {
            Items.Clear();
            Items.AddRange(Source.Items);
        }
    }

    /// <summary>
    /// The air: the folder named by WCLX_AIR, read afresh at each operation. Its layout is in the
    /// README. Result codes are those of the program's own table (fmDeviceManager.bluetoothResult).
    /// </summary>
    internal static class Air
    {
        internal const int WCL_ERROR_SUCCESS = 0;
        internal const int WCL_ERROR_INVALID_ARGUMENT = unchecked((int)0x8000F005);
        internal const int WCL_ERROR_INDEX_OUT_OF_RANGE = unchecked((int)0x8000F006);
        internal const int WCL_ERROR_OPERATION_IN_PROGRESS = unchecked((int)0x8000F007);
        internal const int WCL_ERROR_INVALID_BLUETOOTH_API = unchecked((int)0x8000F008);
        internal const int WCL_ERROR_RADIO_REQUIRED = unchecked((int)0x8000F014);
        internal const int WCL_ERROR_REMOTE_CLASS_OF_DEVICE_READ_ERROR = unchecked((int)0x8000F015);
        internal const int WCL_ERROR_REMOTE_DEVICE_NAME_READ_ERROR = unchecked((int)0x8000F016);
        internal const int WCL_ERROR_ENUM_SERVICES = unchecked((int)0x8000F018);
        internal const int WCL_ERROR_DEVICE_ALREADY_PAIRED = unchecked((int)0x8000F019);
        internal const int WCL_ERROR_AUTHENTICATION_FAILED = unchecked((int)0x8000F01A);
        internal const int WCL_ERROR_UNABLE_PAIR = unchecked((int)0x8000F01B);
        internal const int WCL_ERROR_UNABLE_UNPAIR = unchecked((int)0x8000F01E);
        internal const int WCL_ERROR_CONNECTION_ACTIVE = unchecked((int)0x8000F01F);
        internal const int WCL_ERROR_NOT_CONNECTED = unchecked((int)0x8000F029);
        internal const int WCL_ERROR_INVALID_TRANSPORT = unchecked((int)0x8000F02A);
        internal const int WCL_ERROR_UNABLE_CONNECT = unchecked((int)0x8000F02B);
        internal const int WCL_ERROR_WRITE_ERROR = unchecked((int)0x8000F02D);
        internal const int WCL_ERROR_SERVICE_NOT_FOUND = unchecked((int)0x8000F02E);
        internal const int WCL_ERROR_TIMEOUT = unchecked((int)0x8000F02F);
        internal const int WCL_ERROR_OBEX_SESSION_CANCELLED = unchecked((int)0x8000F031);
        internal const int WCL_ERROR_FILE_NOT_FOUND = unchecked((int)0x8000F033);
        internal const int WCL_ERROR_UNABLE_OPEN_FILE = unchecked((int)0x8000F034);
        internal const int WCL_ERROR_OBEX_REJECTED = unchecked((int)0x8000F035);
        internal const int WCL_ERROR_NO_ACTIVE_OPERATION = unchecked((int)0x8000F036);
        internal const int WCL_ERROR_INVALID_IRMC_OBJECT = unchecked((int)0x8000F03A);
        internal const int WCL_ERROR_AUTHENTICATOR_ACTIVE = unchecked((int)0x8000F03C);
        internal const int WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED = unchecked((int)0x8000F03D);
        internal const int WCL_ERROR_PROXIMITY_SENDER_ACTIVE = unchecked((int)0x8000F03F);

        /// <summary>
        /// Fails the call as the server does: with a COMException whose ErrorCode is the result.
        /// </summary>
        internal static void Fail(int Result)
        {
            throw new COMException("WCLX error 0x" + Result.ToString("X8"), Result);
        }

        /// <summary>
        /// A path inside the air, or null when WCLX_AIR is not set: then the air is empty.
        /// </summary>
        internal static string Path(params string[] Parts)
        {
            string Folder = Environment.GetEnvironmentVariable("WCLX_AIR");
            if (string.IsNullOrEmpty(Folder))
                return null;
            return System.IO.Path.Combine(new[] { Folder }.Concat(Parts).ToArray());
        }

        /// <summary>
        /// The lines of a file of the air that carry data: not blank and not a # comment.
        /// A missing file has none.
        /// </summary>
        internal static List<string> Lines(string FileName)
        {
            if (!File.Exists(FileName))
                return new List<string>();
            return File.ReadAllLines(FileName).Select(l => l.Trim())
                .Where(l => l.Length > 0 && !l.StartsWith("#")).ToList();
        }

        /// <summary>
        /// A "Key: value" file: each key with its values in file order (a key may repeat).
        /// </summary>
        internal static Dictionary<string, List<string>> Values(string FileName)
        {
            Dictionary<string, List<string>> Result = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (string Line in Lines(FileName))
            {
                int Colon = Line.IndexOf(':');
                if (Colon <= 0)
                    continue;
                string Key = Line.Substring(0, Colon).Trim();
                if (!Result.ContainsKey(Key))
                    Result[Key] = new List<string>();
                Result[Key].Add(Line.Substring(Colon + 1).Trim());
            }
            return Result;
        }

        /// <summary>
        /// The first value of Key, or Default when the key is absent.
        /// </summary>
        internal static string Value(Dictionary<string, List<string>> Values, string Key, string Default = "")
        {
            List<string> Found;
            return Values.TryGetValue(Key, out Found) ? Found[0] : Default;
        }

        /// <summary>
        /// Guards radios.txt, so that a read and a write of it in this process never meet.
        /// </summary>
        private static readonly object RadiosFile = new object();

        /// <summary>
        /// The local radios of radios.txt, a line each: API, address, connectable and
        /// discoverable (yes or no, yes when left out), then the name.
        /// </summary>
        internal static List<string[]> Radios()
        {
            lock (RadiosFile)
                return Lines(Path("radios.txt")).Select(l => l.Split(new[] { ' ', '\t' }, 5, StringSplitOptions.RemoveEmptyEntries))
                    .Select(r => r.Concat(new[] { "", "yes", "yes", "" }.Skip(r.Length - 1)).ToArray()).ToList();
        }

        /// <summary>
        /// Writes one value of the radio with this address back to its line of radios.txt, so a
        /// later read sees what was set.
        /// </summary>
        internal static void WriteRadio(string Address, int Index, string Value)
        {
            lock (RadiosFile)
            {
                List<string[]> All = Radios();
                string[] Line = All.Find(r => r[1] == Address);
                if (Line == null)
                    return;
                Line[Index] = Value;
                File.WriteAllLines(Path("radios.txt"), All.Select(r => string.Join(" ", r)));
            }
        }

        /// <summary>
        /// The folder of the remote Bluetooth device with this address, or null when no such device
        /// is in range.
        /// </summary>
        internal static string Device(string Address)
        {
            string FileName = Existing(Address, "bluetooth", Address, "device.txt");
            return FileName == null ? null : System.IO.Path.GetDirectoryName(FileName);
        }

        /// <summary>
        /// The file of the air at Parts, which name a device by its address, or null when the
        /// address can't name a file or no such file is there.
        /// </summary>
        internal static string Existing(string Address, params string[] Parts)
        {
            string FileName = string.IsNullOrEmpty(Address) || Address.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0
                ? null : Path(Parts);
            return File.Exists(FileName) ? FileName : null;
        }

        /// <summary>
        /// The addresses of the remote Bluetooth devices in range: the folders under bluetooth/
        /// that hold a device.txt.
        /// </summary>
        internal static List<string> Devices()
        {
            string Folder = Path("bluetooth");
            if (Folder == null || !Directory.Exists(Folder))
                return new List<string>();
            return Directory.GetDirectories(Folder).Select(d => System.IO.Path.GetFileName(d))
                .Where(a => Device(a) != null).OrderBy(a => a, StringComparer.Ordinal).ToList();
        }
    }
}
