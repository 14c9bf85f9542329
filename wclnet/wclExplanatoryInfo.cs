/*
 * Holds the explanatory section of a vCard: a comment and two URLs stored in a COM object. Every
 * getter and setter passes straight through, and Clear resets the COM object.
 */
using WCLX;

namespace wclnet
{
	public class wclExplanatoryInfo
	{
		wclExplanatoryInfox FInfo;

		~wclExplanatoryInfo()
		{
			FInfo = null;
		}

		internal wclExplanatoryInfo(wclExplanatoryInfox Info)
		{
			FInfo = Info;
		}

		public wclExplanatoryInfo()
		{
			FInfo = new wclExplanatoryInfoxClass();
		}

		#region Methods

		public void Clear()
		{
			FInfo.Clear();
		}

		#endregion

		#region Properties

		public string Comment
		{
			get { return FInfo.Comment; }
			set { FInfo.Comment = value; }
		}

		public string URL1
		{
			get { return FInfo.URL1; }
			set { FInfo.URL1 = value; }
		}

		public string URL2
		{
			get { return FInfo.URL2; }
			set { FInfo.URL2 = value; }
		}

		#endregion
	}
}
