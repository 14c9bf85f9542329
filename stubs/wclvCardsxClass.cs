// Stand-in for the native WCLX server (see StandIn.cs): the vCards of one file.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("40F9E96F-E7B6-4942-A534-63E80D4366A9")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclvCardsxClass : StandInList<wclvCardx>, IwclvCardsx, wclvCardsx
	{
		/// <summary>
		/// Each DispId here must match the native interface, because dispatch calls bind by id
		/// rather than by name.
		/// </summary>
		[DispId(201)]
		virtual public new void Add([In][MarshalAs(UnmanagedType.Interface)] wclvCardx Card)
		{
			wclvCardxClass Copy = new wclvCardxClass();
			Copy.Assign_(Card);
			Items.Add(Copy);
		}

		[DispId(202)]
		virtual public void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclvCardsx Cards)
		{
			Clear();
			for (int i = 0; i < Cards.Count; i++)
				Add(Cards.get_Card(i));
		}

		/// <summary>
		/// The file name is marshalled as a BSTR; the native component reads the file and reports
		/// any error. Every card of the file replaces the list.
		/// </summary>
		[DispId(205)]
		virtual public void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			string Text = wclvCardxClass.Load(FileName);
			Clear();
			wclvCardxClass.Read(Text, () =>
			{
				wclvCardxClass Card = new wclvCardxClass();
				Items.Add(Card);
				return Card;
			});
		}

		[DispId(206)]
		virtual public void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			wclvCardxClass.Save(FileName, string.Concat(Items.Select(c => wclvCardxClass.Write(c))));
		}

		public wclvCardx get_Card(int Index)
		{
			return get_Items(Index);
		}
	}
}
