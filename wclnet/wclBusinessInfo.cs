/*
 * Holds the business section exposed by wclvCard.BusinessInfo. Role and Title pass through to the
 * COM object. Company wraps the COM company record in a new wclCompanyRec on each read, and Clear
 * passes through to COM.
 */
using WCLX;

namespace wclnet
{
	public class wclBusinessInfo
	{
		wclBusinessInfox FInfo;

		~wclBusinessInfo()
		{
			FInfo = null;
		}

		internal wclBusinessInfo(wclBusinessInfox Info)
		{
			FInfo = Info;
		}

		public wclBusinessInfo()
		{
			FInfo = new wclBusinessInfoxClass();
		}

		#region Methods

		public void Clear()
		{
			FInfo.Clear();
		}

		#endregion

		#region Properties

		public wclCompanyRec Company
		{
			get { return new wclCompanyRec(FInfo.Company); }
		}

		public string Role
		{
			get { return FInfo.Role; }
			set { FInfo.Role = value; }
		}

		public string Title
		{
			get { return FInfo.Title; }
			set { FInfo.Title = value; }
		}

		#endregion
	}
}
