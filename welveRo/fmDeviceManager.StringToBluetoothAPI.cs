/*
 * Converts a Bluetooth stack name into a wclnet.wclBluetoothAPI value, accepting either the plain
 * name or the member name with its "ba" prefix.
 */
using System;

namespace welveRo
{
	
	public partial class fmDeviceManager
	{
		
		public static wclnet.wclBluetoothAPI StringToBluetoothAPI(string API)
		{
			// Matching is exact and case-sensitive, so "microsoft" or " Microsoft" reach the
			// exception.
			switch (API)
			{
				case "Microsoft":
					{
						return wclnet.wclBluetoothAPI.baMicrosoft;
					}
				case "WidComm":
					{
						return wclnet.wclBluetoothAPI.baWidComm;
					}
				case "Toshiba":
					{
						return wclnet.wclBluetoothAPI.baToshiba;
					}
				case "BlueSoleil":
					{
						return wclnet.wclBluetoothAPI.baBlueSoleil;
					}
				case "baMicrosoft":
					{
						return wclnet.wclBluetoothAPI.baMicrosoft;
					}
				case "baWidComm":
					{
						return wclnet.wclBluetoothAPI.baWidComm;
					}
				case "baToshiba":
					{
						return wclnet.wclBluetoothAPI.baToshiba;
					}
				case "baBlueSoleil":
					{
						return wclnet.wclBluetoothAPI.baBlueSoleil;
					}
				default:
					{
						// A null string also lands here, raising a plain Exception.
						throw new Exception("String not recognised as a Bluetooth API");
					}
			}
		}
	}
}
