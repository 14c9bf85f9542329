/*
 * Holds a single vCard in a COM object. LoadFromFile and SaveToFile pass the file name to COM,
 * Assign copies through Assign_, and Clear resets the card. The five section properties each wrap
 * the matching COM section in a new wrapper on every read. Edits made through a section wrapper go
 * to the COM section object, not to a .NET copy.
 */
using WCLX;

namespace wclnet
{
	public class wclvCard
	{
		internal wclvCardx FCard;

		~wclvCard()
		{
			FCard = null;
		}

		internal wclvCard(wclvCardx Card)
		{
			FCard = Card;
		}

		public wclvCard()
		{
			FCard = new wclvCardxClass();
		}

		#region Methods

		public void Assign(wclvCard Card)
		{
			// Reading Card.FCard throws if Card is null.
			FCard.Assign_(Card.FCard);
		}

		public void Clear()
		{
			FCard.Clear();
		}

		public void LoadFromFile(string FileName)
		{
			FCard.LoadFromFile(FileName);
		}

		public void SaveToFile(string FileName)
		{
			FCard.SaveToFile(FileName);
		}

		#endregion

		#region Properties

		public wclBusinessInfo BusinessInfo
		{
			get { return new wclBusinessInfo(FCard.BusinessInfo); }
		}

		public wclDeliveryInfo DeliveryInfo
		{
			get { return new wclDeliveryInfo(FCard.DeliveryInfo); }
		}

		public wclExplanatoryInfo ExplanatoryInfo
		{
			get { return new wclExplanatoryInfo(FCard.ExplanatoryInfo); }
		}

		public wclIdentification Identification
		{
			get { return new wclIdentification(FCard.Identification); }
		}

		public wclTelecomInfo TelecomInfo
		{
			get { return new wclTelecomInfo(FCard.TelecomInfo); }
		}

		#endregion
	}
}
