/*
 * Holds delivery data as two address records. Address1 and Address2 each wrap the matching COM
 * record in a new wclAddressRec on every read, and Clear passes through to the COM object.
 */
using WCLX;

namespace wclnet
{
	public class wclDeliveryInfo
	{
		wclDeliveryInfox FInfo;

		~wclDeliveryInfo()
		{
			FInfo = null;
		}

		internal wclDeliveryInfo(wclDeliveryInfox Info)
		{
			FInfo = Info;
		}

		public wclDeliveryInfo()
		{
			FInfo = new wclDeliveryInfoxClass();
		}

		#region Methods

		public void Clear()
		{
			FInfo.Clear();
		}		

		#endregion

		#region Properties

		public wclAddressRec Address1
		{
			get { return new wclAddressRec(FInfo.Address1); }
		}

		public wclAddressRec Address2
		{
			get { return new wclAddressRec(FInfo.Address2); }
		}
		#endregion
	}
}
