/*
 * Holds the contact channels of a vCard. wclTelecomInfo has two e-mail records and three phone
 * records, and each property wraps the matching COM record in a new wclEmailRec or wclPhoneRec
 * every time it is read. wclEmailRec passes through an address string and an e-mail type.
 * wclPhoneRec passes through a number and wraps its phone-type attributes. Each of the three
 * classes either wraps a COM object handed in by internal code or creates its own.
 */
using WCLX;

namespace wclnet
{
	public class wclEmailRec
	{
		wclEmailRecx FRec;

		~wclEmailRec()
		{
			FRec = null;
		}

		internal wclEmailRec(wclEmailRecx Rec)
		{
			FRec = Rec;
		}

		public wclEmailRec()
		{
			FRec = new wclEmailRecxClass();
		}

		#region Methods

		public void Clear()
		{
			FRec.Clear();
		}

		#endregion

		#region Properties

		public string Address
		{
			get { return FRec.Address; }
			set { FRec.Address = value; }
		}

		/// <summary>
		/// The enum is cast by numeric value in both directions, so wclEMailType and wclEMailTypex
		/// must keep the same numbers.
		/// </summary>
		public wclEMailType EmailType
		{
			get { return (wclEMailType)FRec.EmailType; }
			set { FRec.EmailType = (wclEMailTypex)value; }
		}

		#endregion
	}

	public class wclPhoneRec
	{
		wclPhoneRecx FRec;

		~wclPhoneRec()
		{
			FRec = null;
		}

		internal wclPhoneRec(wclPhoneRecx Rec)
		{
			FRec = Rec;
		}
		
		public wclPhoneRec()
		{
			FRec = new wclPhoneRecxClass();
		}

		#region Methods

		public void Clear()
		{
			FRec.Clear();
		}

		#endregion

		#region Properties

		public wclPhoneAttributes Attributes
		{
			// Builds a new wclPhoneAttributes over the COM attributes on every read.
			get { return new wclPhoneAttributes(FRec.Attributes); }
		}

		public string Number
		{
			get { return FRec.Number; }
			set { FRec.Number = value; }
		}

		#endregion
	}

	public class wclTelecomInfo
	{
		wclTelecomInfox FInfo;

		~wclTelecomInfo()
		{
			FInfo = null;
		}

		internal wclTelecomInfo(wclTelecomInfox Info)
		{
			FInfo = Info;
		}

		public wclTelecomInfo()
		{
			FInfo = new wclTelecomInfoxClass();
		}

		#region Methods

		public void Clear()
		{
			FInfo.Clear();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each read returns a new wrapper, so comparing two reads by reference shows them as
		/// different objects.
		/// </summary>
		public wclEmailRec Email1
		{
			get { return new wclEmailRec(FInfo.Email1); }
		}

		public wclEmailRec Email2
		{
			get { return new wclEmailRec(FInfo.Email2); }
		}

		public wclPhoneRec Phone1
		{
			get { return new wclPhoneRec(FInfo.Phone1); }
		}

		public wclPhoneRec Phone2
		{
			get { return new wclPhoneRec(FInfo.Phone2); }
		}

		public wclPhoneRec Phone3
		{
			get { return new wclPhoneRec(FInfo.Phone3); }
		}

		#endregion
	}
}
