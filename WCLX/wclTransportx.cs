/*
 * An enum of transport kinds with a fixed Guid, numbered 0 to 4.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("42EB745C-8E44-4DA7-8BF4-02DA48354DCE")]
	public enum wclTransportx
	{
		trActiveSync = 0,
		trBluetooth = 1,
		trIrDA = 2,
		trSerial = 3,
		trWiFi = 4,
	}
}
