/*
 * An enum of stop-bit choices with a fixed Guid, numbered 0 to 2.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("41EBDD14-B570-40E1-843C-1039C7E9AB65")]
	public enum wclStopBitsx
	{
		sb1 = 0,
		sb15 = 1,
		sb2 = 2,
	}
}
