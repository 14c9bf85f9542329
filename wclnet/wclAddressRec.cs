/*
 * Holds a postal address in a COM record. Each string property reads and writes the COM field
 * directly and keeps no copy, so anything else holding the same COM object sees the changes.
 * Instances wrap a record taken from wclDeliveryInfo or are created new.
 */
using WCLX;

namespace wclnet
{
	public class wclAddressRec
	{
		wclAddressRecx FRec;

		~wclAddressRec()
		{
			FRec = null;
		}

		internal wclAddressRec(wclAddressRecx Rec)
		{
			FRec = Rec;
		}

		public wclAddressRec()
		{
			FRec = new wclAddressRecxClass();
		}

		#region Methods

		/// <summary>
		/// Clear passes the reset on to the COM record and changes no state in this wrapper.
		/// </summary>
		public void Clear()
		{
			FRec.Clear();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Wraps whatever the COM Attributes property returns, and builds a new
		/// wclAddressAttributes on every read.
		/// </summary>
		public wclAddressAttributes Attributes
		{
			get { return new wclAddressAttributes(FRec.Attributes); }
		}

		public string Country
		{
			get { return FRec.Country; }
			set { FRec.Country = value; }
		}

		public string ExtendedAddress
		{
			get { return FRec.ExtendedAddress; }
			set { FRec.ExtendedAddress = value; }
		}

		public string Locality
		{
			get { return FRec.Locality; }
			set { FRec.Locality = value; }
		}

		public string POAddress
		{
			get { return FRec.POAddress; }
			set { FRec.POAddress = value; }
		}

		public string PostalCode
		{
			get { return FRec.PostalCode; }
			set { FRec.PostalCode = value; }
		}

		public string Region
		{
			get { return FRec.Region; }
			set { FRec.Region = value; }
		}

		public string Street
		{
			get { return FRec.Street; }
			set { FRec.Street = value; }
		}

		#endregion
	}
}
