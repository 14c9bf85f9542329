/*
 * Describes a Bluetooth service by its channel, comment, name and UUID, all stored in a COM object
 * that every property reads and writes directly.
 */
using System;
using WCLX;

namespace wclnet
{
	public class wclBluetoothService
	{
		internal wclBluetoothServicex FService;

		~wclBluetoothService()
		{
			FService = null;
		}

		internal wclBluetoothService(wclBluetoothServicex Service)
		{
			FService = Service;
		}

		public wclBluetoothService()
		{
			FService = new wclBluetoothServicexClass();
		}

		#region Methods

		public void Assign(wclBluetoothService Service)
		{
			// Copies by passing the other wrapper's COM object to Assign_, so Service must not be
			// null.
			FService.Assign_(Service.FService);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Channel is a byte, so it holds values from 0 to 255.
		/// </summary>
		public byte Channel
		{
			get { return FService.Channel; }
			set { FService.Channel = value; }
		}

		public string Comment
		{
			get { return FService.Comment; }
			set { FService.Comment = value; }
		}

		public string Name
		{
			get { return FService.Name; }
			set { FService.Name = value; }
		}

		public Guid UUID
		{
			get { return FService.UUID; }
			set { FService.UUID = value; }
		}

		#endregion
	}
}
