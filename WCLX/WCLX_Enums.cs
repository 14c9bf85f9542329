using System.Runtime.InteropServices;

namespace WCLX
{
	/// <summary>
	/// The enums that the type library names and the interop files lack. Their members take the
	/// implicit values of their wclnet twins in Enums.cs, so a cast between the two keeps the value.
	/// </summary>
	[Guid("E72CB9C6-E9A3-4D70-AE2B-13481562C327")]
	public enum wclACLineStatusx
	{
		acsOffLine,
		acsOnLine,
		acsBackupPower,
		acsUnknow
	}

	[Guid("FEB58A35-C53A-46F2-8E18-D275619D24CD")]
	public enum wclAddressTypex
	{
		atDomestic,
		atInternational,
		atPostal,
		atParcel,
		atHome,
		atWork
	}

	[Guid("CB038261-7CF7-4254-B5FB-2B22DB15EA4E")]
	public enum wclBatteryFlagx
	{
		bfHigh,
		bfLow,
		bfCritical,
		bfNoBattery,
		bfCharging,
		bfUnknown
	}

	[Guid("5C0E7C54-46A8-4F0B-9C52-56D1C10D0E21")]
	public enum wclBaudRatex
	{
		br110,
		br300,
		br600,
		br1200,
		br2400,
		br4800,
		br9600,
		br14400,
		br19200,
		br38400,
		br56000,
		br57600,
		br115200,
		br128000,
		br256000,
		brCustom
	}

	[Guid("0D2A43E9-5B8E-4B6C-A0E6-3F3E1D3F9B74")]
	public enum wclBluetoothAPIx
	{
		baBlueSoleil,
		baMicrosoft,
		baToshiba,
		baWidComm
	}
}
