/*
 * Holds a list of vCards in a COM collection that can be loaded from a file and saved to one. Add
 * passes the card's COM object. Delete, Clear and Count go straight to COM. The indexer wraps the
 * result of get_Card in a new wclvCard on every read.
 */
using System;
using WCLX;

namespace wclnet
{
	public class wclvCards
	{
		wclvCardsx FCards;

		~wclvCards()
		{
			FCards = null;
		}

		internal wclvCards(wclvCardsx Cards)
		{
			FCards = Cards;
		}

		public wclvCards()
		{
			FCards = new wclvCardsxClass();
		}

		#region Methods

		public void Add(wclvCard Card)
		{
			// This Add returns nothing, so callers get no index back and must use Count instead.
			FCards.Add(Card.FCard);
		}

		public void Assign(wclvCards Cards)
		{
			FCards.Assign_(Cards.FCards);
		}

		public void Clear()
		{
			FCards.Clear();
		}

		public void Delete(int Index)
		{
			FCards.Delete(Index);
		}

		public void LoadFromFile(string FileName)
		{
			FCards.LoadFromFile(FileName);
		}

		public void SaveToFile(string FileName)
		{
			FCards.SaveToFile(FileName);
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return FCards.Count; }
		}

		public wclvCard this[int Index]
		{
			get
			{
				// Index goes unchecked to get_Card.
				return new wclvCard(FCards.get_Card(Index));
			}
		}

		#endregion
	}
}
