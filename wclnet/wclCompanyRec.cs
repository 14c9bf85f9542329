/*
 * Holds a company record with AUnit and Name strings, both passed through to a COM object. That
 * object is either taken from wclBusinessInfo.Company or created by the public constructor, and
 * Clear passes through as well.
 */
using WCLX;

namespace wclnet
{
	public class wclCompanyRec
	{
		wclCompanyRecx FRec;

		~wclCompanyRec()
		{
			FRec = null;
		}

		internal wclCompanyRec(wclCompanyRecx Rec)
		{
			FRec = Rec;
		}

		public wclCompanyRec()
		{
			FRec = new wclCompanyRecxClass();
		}

		#region Methods

		public void Clear()
		{
			FRec.Clear();
		}

		#endregion

		#region Properties

		public string AUnit
		{
			get { return FRec.AUnit; }
			set { FRec.AUnit = value; }
		}

		public string Name
		{
			get { return FRec.Name; }
			set { FRec.Name = value; }
		}

		#endregion
	}
}
