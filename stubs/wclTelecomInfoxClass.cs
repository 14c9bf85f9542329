// Stand-in for the native WCLX server (see StandIn.cs): the telecom section of a vCard.
using System;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("6272A0AF-0567-4DDB-A015-157CE69CBA07")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclTelecomInfoxClass : IwclTelecomInfox, wclTelecomInfox
	{
		private readonly wclEmailRecxClass FEmail1 = new wclEmailRecxClass();
		private readonly wclEmailRecxClass FEmail2 = new wclEmailRecxClass();
		private readonly wclPhoneRecxClass FPhone1 = new wclPhoneRecxClass();
		private readonly wclPhoneRecxClass FPhone2 = new wclPhoneRecxClass();
		private readonly wclPhoneRecxClass FPhone3 = new wclPhoneRecxClass();

		public wclEmailRecx Email1 { get { return FEmail1; } }
		public wclEmailRecx Email2 { get { return FEmail2; } }
		public wclPhoneRecx Phone1 { get { return FPhone1; } }
		public wclPhoneRecx Phone2 { get { return FPhone2; } }
		public wclPhoneRecx Phone3 { get { return FPhone3; } }

		/// <summary>
		/// DispId 206 must match the native interface; dispatch calls through a wrong id reach
		/// another member.
		/// </summary>
		[DispId(206)]
		virtual public void Clear()
		{
			FEmail1.Clear();
			FEmail2.Clear();
			FPhone1.Clear();
			FPhone2.Clear();
			FPhone3.Clear();
		}
	}
}
