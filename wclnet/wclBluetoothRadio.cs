/*
 * Describes a Bluetooth radio through a COM object, which is either passed in by a collection or
 * created empty. Address is read-only. API, Connectable, Discoverable and Name pass reads and
 * writes straight to the COM object.
 */
using WCLX;

namespace wclnet
{
	public class wclBluetoothRadio
	{
		internal wclBluetoothRadiox FRadio;

		~wclBluetoothRadio()
		{
			FRadio = null;
		}

		internal wclBluetoothRadio(wclBluetoothRadiox Radio)
		{
			FRadio = Radio;
		}

		public wclBluetoothRadio()
		{
			FRadio = new wclBluetoothRadioxClass();
		}

		#region Methods

		/// <summary>
		/// Passes the other wrapper's COM object to Assign_. Reading Radio.FRadio throws before the
		/// COM call if Radio is null.
		/// </summary>
		public void Assign(wclBluetoothRadio Radio)
		{
			FRadio.Assign_(Radio.FRadio);
		}

		#endregion

		#region Properties

		public string Address
		{
			get { return FRadio.Address; }
		}

		public wclBluetoothAPI API
		{
			get { return (wclBluetoothAPI)FRadio.API; }
			// The cast keeps the numeric value, so wclBluetoothAPI and wclBluetoothAPIx must
			// agree.
			set { FRadio.API = (wclBluetoothAPIx)value; }
		}

		public bool Connectable
		{
			get { return FRadio.Connectable; }
			set { FRadio.Connectable = value; }
		}

		public bool Discoverable
		{
			get { return FRadio.Discoverable; }
			set { FRadio.Discoverable = value; }
		}

		public string Name
		{
			get { return FRadio.Name; }
			set { FRadio.Name = value; }
		}

		#endregion
	}
}
