// Stand-in for the native WCLX server (see StandIn.cs): the transports the loaded library offers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("CDB4FA52-6FE3-4A3B-A55A-E879EDF9EC99")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclTransportsxClass : IwclTransportsx, wclTransportsx
	{
		internal readonly HashSet<wclTransportx> Transports = new HashSet<wclTransportx>();

		[DispId(203)]
		virtual public bool Contains([In] wclTransportx Transport)
		{
			return Transports.Contains(Transport);
		}
	}
}
