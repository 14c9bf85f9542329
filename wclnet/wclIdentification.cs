/*
 * Holds the identification section of a vCard. The formatted name string passes through to the COM
 * object, and Clear resets it.
 */
using WCLX;

namespace wclnet
{
	public class wclIdentification
	{
		wclIdentificationx FIdent;

		~wclIdentification()
		{
			FIdent = null;
		}

		internal wclIdentification(wclIdentificationx Ident)
		{
			FIdent = Ident;
		}

		public wclIdentification()
		{
			FIdent = new wclIdentificationxClass();
		}

		#region Methods

		public void Clear()
		{
			FIdent.Clear();
		}

		#endregion

		#region Properties

		public string FormattedName
		{
			get { return FIdent.FomattedName; }
			set { FIdent.FomattedName = value; }
		}

		public wclNameRec Name
		{
			// Builds a new wclNameRec over the COM Name record on every read.
			get { return new wclNameRec(FIdent.Name); }
		}

		#endregion
	}
}
