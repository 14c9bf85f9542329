// Stand-in for the native WCLX server (see StandIn.cs): watches the USB devices of the air.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace WCLX
{
	[Guid("4DB0E051-1876-4C94-B7B3-8C0283DD6BF5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("WCLX.IwclUSBMonitorxEvents\0\0")]
	public class wclUSBMonitorxClass : StandInEventSource, IwclUSBMonitorx, wclUSBMonitorx, IwclUSBMonitorxEvents_Event
	{
		/// <summary>
		/// How often the watch looks at the usb/ folder of the air.
		/// </summary>
		internal const int PollTime = 100;

		private readonly ManualResetEvent FClosed = new ManualResetEvent(false);
		private Thread FWatch;

		/// <summary>
		/// The USB devices plugged in: a file each in usb/ with its Device, Driver and FriendlyName
		/// lines (Device defaults to the file name), by file name.
		/// </summary>
		private static Dictionary<string, string[]> Devices()
		{
			Dictionary<string, string[]> Result = new Dictionary<string, string[]>();
			string Folder = Air.Path("usb");
			if (Folder != null && Directory.Exists(Folder))
				foreach (string FileName in Directory.GetFiles(Folder).OrderBy(f => f, StringComparer.Ordinal))
				{
					Dictionary<string, List<string>> Values = Air.Values(FileName);
					Result[FileName] = new[] { Air.Value(Values, "Device", Path.GetFileName(FileName)),
						Air.Value(Values, "Driver"), Air.Value(Values, "FriendlyName") };
				}
			return Result;
		}

		/// <summary>
		/// DispIds 201 and 202 must match the native interface; the native component sets how Close
		/// and Open pair up.
		/// </summary>
		[DispId(201)]
		virtual public void Close()
		{
			if (!Active)
				return;
			FClosed.Set();
			if (FWatch != Thread.CurrentThread)
				FWatch.Join();
			Active = false;
		}

		/// <summary>
		/// Watches usb/ on its own thread until Close: a device file that appears raises Plugged,
		/// one that goes raises Unplugged. The devices already there at Open raise nothing.
		/// </summary>
		[DispId(202)]
		virtual public void Open()
		{
			if (Active)
				return;
			Dictionary<string, string[]> Known = Devices();
			FClosed.Reset();
			FWatch = new Thread(() =>
			{
				while (!FClosed.WaitOne(PollTime))
				{
					Dictionary<string, string[]> Now;
					// A file that goes while it is read is seen at the next look.
					try { Now = Devices(); } catch (IOException) { continue; }
					foreach (string[] Gone in Known.Where(d => !Now.ContainsKey(d.Key)).Select(d => d.Value))
						Raise<IwclUSBMonitorxEvents>(s => s.Unplugged(Gone[0], Gone[1], Gone[2]));
					foreach (string[] Came in Now.Where(d => !Known.ContainsKey(d.Key)).Select(d => d.Value))
						Raise<IwclUSBMonitorxEvents>(s => s.Plugged(Came[0], Came[1], Came[2]));
					Known = Now;
				}
			});
			FWatch.IsBackground = true;
			FWatch.Start();
			Active = true;
		}

		public bool Active { get; private set; }

		private IwclUSBMonitorxEvents_EventProvider FProvider;
		private IwclUSBMonitorxEvents_EventProvider Provider
		{
			get { return FProvider ?? (FProvider = new IwclUSBMonitorxEvents_EventProvider(this)); }
		}

		public void add_Plugged(IwclUSBMonitorxEvents_PluggedEventHandler a) { Provider.add_Plugged(a); }
		public void remove_Plugged(IwclUSBMonitorxEvents_PluggedEventHandler a) { Provider.remove_Plugged(a); }
		public void add_Unplugged(IwclUSBMonitorxEvents_UnpluggedEventHandler a) { Provider.add_Unplugged(a); }
		public void remove_Unplugged(IwclUSBMonitorxEvents_UnpluggedEventHandler a) { Provider.remove_Unplugged(a); }
	}
}
