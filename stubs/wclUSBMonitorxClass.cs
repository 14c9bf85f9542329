// Stand-in for the native WCLX server (see StandIn.cs): watches the USB devices of the air.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("4DB0E051-1876-4C94-B7B3-8C0283DD6BF5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("WCLX.IwclUSBMonitorxEvents\0\0")]
	public class wclUSBMonitorxClass : StandInEventSource, IwclUSBMonitorx, wclUSBMonitorx, IwclUSBMonitorxEvents_Event
	{
		/// <summary>
		/// DispIds 201 and 202 must match the native interface; the native component sets how Close
		/// and Open pair up.
		/// </summary>
		[DispId(201)]
		virtual public void Close()
		{
			throw new NotSupportedException();
		}

		[DispId(202)]
		virtual public void Open()
		{
			throw new NotSupportedException();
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
