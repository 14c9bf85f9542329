// Stand-in for the native WCLX server (see StandIn.cs): one vCard with its sections.
using System;
using System.Runtime.InteropServices;

namespace WCLX
{
	[Guid("F327E1C9-D5FF-4A67-A6FD-323C192F7CCC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class wclvCardxClass : IwclvCardx, wclvCardx
	{
		private readonly wclBusinessInfoxClass FBusinessInfo = new wclBusinessInfoxClass();
		private readonly wclDeliveryInfoxClass FDeliveryInfo = new wclDeliveryInfoxClass();
		private readonly wclExplanatoryInfoxClass FExplanatoryInfo = new wclExplanatoryInfoxClass();
		private readonly wclIdentificationxClass FIdentification = new wclIdentificationxClass();
		private readonly wclTelecomInfoxClass FTelecomInfo = new wclTelecomInfoxClass();

		public wclBusinessInfox BusinessInfo { get { return FBusinessInfo; } }
		public wclDeliveryInfox DeliveryInfo { get { return FDeliveryInfo; } }
		public wclExplanatoryInfox ExplanatoryInfo { get { return FExplanatoryInfo; } }
		public wclIdentificationx Identification { get { return FIdentification; } }
		public wclTelecomInfox TelecomInfo { get { return FTelecomInfo; } }

		/// <summary>
		/// The DispIds here must match the native interface, so 204 is not assigned in this class
		/// and 205 is used for SaveToFile.
		/// </summary>
		[DispId(201)]
		virtual public void Assign_([In][MarshalAs(UnmanagedType.Interface)] wclvCardx Card)
		{
			throw new NotSupportedException();
		}

		[DispId(202)]
		virtual public void Clear()
		{
			FBusinessInfo.Clear();
			FDeliveryInfo.Clear();
			FExplanatoryInfo.Clear();
			FIdentification.Clear();
			FTelecomInfo.Clear();
		}

		/// <summary>
		/// The file name is marshalled as a BSTR; the native component loads the card from it.
		/// </summary>
		[DispId(203)]
		virtual public void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			throw new NotSupportedException();
		}

		[DispId(205)]
		virtual public void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName)
		{
			throw new NotSupportedException();
		}
	}
}
