/*
 * Holds the parts of a name (AdditionalNames, FamilyName, GivenName, Preffix and Suffix) in a COM
 * name record. Each property reads and writes the record directly, and Clear resets it. Instances
 * come from wclIdentification.Name or from the public constructor.
 */
using WCLX;

namespace wclnet
{
	public class wclNameRec
	{
		wclNameRecx FRec;

		~wclNameRec()
		{
			FRec = null;
		}

		internal wclNameRec(wclNameRecx Rec)
		{
			FRec = Rec;
		}

		public wclNameRec()
		{
			FRec = new wclNameRecxClass();
		}

		#region Methods

		public void Clear()
		{
			FRec.Clear();
		}

		#endregion

		#region Properties

		public string AdditionalNames
		{
			get { return FRec.AdditionalNames; }
			set { FRec.AdditionalNames = value; }
		}

		public string FamilyName
		{
			get { return FRec.FamilyName; }
			set { FRec.FamilyName = value; }
		}

		public string GivenName
		{
			get { return FRec.GivenName; }
			set { FRec.GivenName = value; }
		}

		public string Preffix
		{
			get { return FRec.Preffix; }
			set { FRec.Preffix = value; }
		}

		public string Suffix
		{
			get { return FRec.Suffix; }
			set { FRec.Suffix = value; }
		}

		#endregion
	}
}
