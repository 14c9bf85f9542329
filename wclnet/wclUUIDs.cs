/*
 * Collects Bluetooth-related identifiers both as 128-bit Guids and as 16-bit constants, for code
 * that needs either form. The Guids are static fields parsed from braced strings, while the 16-bit
 * values are const. Most Guids sit on the Bluetooth Base UUID, so each one pairs with the 16-bit
 * constant equal to its first group: 0x0003 matches 00000003-0000-1000-8000-00805F9B34FB. The six
 * notification GUIDs at the top and the entries with a different trailing group do not follow this
 * pattern.
 */
using System;

namespace wclnet
{
    /// <summary>
    /// The type initializer parses every Guid string once, at or before the first Guid field
    /// access, so a malformed string would surface there as a TypeInitializationException. The Guid
    /// fields are static but not readonly, so an assignment anywhere changes the value every caller
    /// in the process then sees.
    /// </summary>
    public static class wclUUIDs
    {
        /// <summary>
        /// This Guid and the next five do not end in the base suffix used below, so none of them
        /// has a 16-bit short form and they are compared only as full Guids.
        /// </summary>
        public static Guid GUID_BTHPORT_DEVICE_INTERFACE = new Guid("{0850302A-B344-4FDA-9BE9-90576B8D46F0}");
        public static Guid GUID_BLUETOOTH_RADIO_IN_RANGE = new Guid("{EA3B5B82-26EE-450E-B0D8-D26FE30A3869}");
        public static Guid GUID_BLUETOOTH_RADIO_OUT_OF_RANGE = new Guid("{E28867C9-C2AA-4CED-B969-4570866037C4}");
        public static Guid GUID_BLUETOOTH_PIN_REQUEST = new Guid("{BD198B7C-24AB-4B9A-8C0D-A8EA8349AA16}");
        public static Guid GUID_BLUETOOTH_L2CAP_EVENT = new Guid("{7EAE4030-B709-4AA8-AC55-E953829C9DAA}");
        public static Guid GUID_BLUETOOTH_HCI_EVENT = new Guid("{FC240062-1541-49BE-B463-84C4DCD7BF7F}");
        /// <summary>
        /// The base itself stands for short value 0. To build a 128-bit identifier from a 16-bit
        /// value, write the value, zero-padded to eight hex digits, into the first group of this
        /// Guid; for example, 0x1101 gives 00001101-0000-1000-8000-00805F9B34FB.
        /// </summary>
        public static Guid Bluetooth_Base_UUID = new Guid("{00000000-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// Protocol entries run from 0x0001 to 0x0100 in the first group and skip values such as
        /// 0x0007, 0x000B and 0x000D, so code that walks these values must not assume a gap-free
        /// range.
        /// </summary>
        public static Guid SDP_PROTOCOL_UUID = new Guid("{00000001-0000-1000-8000-00805F9B34FB}");
        public static Guid UDP_PROTOCOL_UUID = new Guid("{00000002-0000-1000-8000-00805F9B34FB}");
        public static Guid RFCOMM_PROTOCOL_UUID = new Guid("{00000003-0000-1000-8000-00805F9B34FB}");
        public static Guid TCP_PROTOCOL_UUID = new Guid("{00000004-0000-1000-8000-00805F9B34FB}");
        public static Guid TCSBIN_PROTOCOL_UUID = new Guid("{00000005-0000-1000-8000-00805F9B34FB}");
        public static Guid TCSAT_PROTOCOL_UUID = new Guid("{00000006-0000-1000-8000-00805F9B34FB}");
        public static Guid OBEX_PROTOCOL_UUID = new Guid("{00000008-0000-1000-8000-00805F9B34FB}");
        public static Guid IP_PROTOCOL_UUID = new Guid("{00000009-0000-1000-8000-00805F9B34FB}");
        public static Guid FTP_PROTOCOL_UUID = new Guid("{0000000A-0000-1000-8000-00805F9B34FB}");
        public static Guid HTTP_PROTOCOL_UUID = new Guid("{0000000C-0000-1000-8000-00805F9B34FB}");
        public static Guid WSP_PROTOCOL_UUID = new Guid("{0000000E-0000-1000-8000-00805F9B34FB}");
        public static Guid BNEP_PROTOCOL_UUID = new Guid("{0000000F-0000-1000-8000-00805F9B34FB}");
        public static Guid UPNP_PROTOCOL_UUID = new Guid("{00000010-0000-1000-8000-00805F9B34FB}");
        public static Guid HID_PROTOCOL_UUID = new Guid("{00000011-0000-1000-8000-00805F9B34FB}");
        public static Guid HCCC_PROTOCOL_UUID = new Guid("{00000012-0000-1000-8000-00805F9B34FB}");
        public static Guid HCDC_PROTOCOL_UUID = new Guid("{00000014-0000-1000-8000-00805F9B34FB}");
        public static Guid HN_PROTOCOL_UUID = new Guid("{00000016-0000-1000-8000-00805F9B34FB}");
        public static Guid AVCTP_PROTOCOL_UUID = new Guid("{00000017-0000-1000-8000-00805F9B34FB}");
        public static Guid AVDTP_PROTOCOL_UUID = new Guid("{00000019-0000-1000-8000-00805F9B34FB}");
        public static Guid CMPT_PROTOCOL_UUID = new Guid("{0000001B-0000-1000-8000-00805F9B34FB}");
        public static Guid UDI_C_PLANE_PROTOCOL_UUID = new Guid("{0000001D-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// At 0x0100, L2CAP needs more than one byte, so the short forms below cannot be narrowed
        /// to byte.
        /// </summary>
        public static Guid L2CAP_PROTOCOL_UUID = new Guid("{00000100-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// Service class entries start at 0x1000. The 0x10xx block has three entries, and the
        /// 0x11xx block runs consecutively from 0x1101 to 0x112C, with 0x112D skipped before the
        /// phonebook pair.
        /// </summary>
        public static Guid ServiceDiscoveryServerServiceClassID_UUID = new Guid("{00001000-0000-1000-8000-00805F9B34FB}");
        public static Guid BrowseGroupDescriptorServiceClassID_UUID = new Guid("{00001001-0000-1000-8000-00805F9B34FB}");
        public static Guid PublicBrowseGroupServiceClass_UUID = new Guid("{00001002-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// Serial Port, 0x1101, pairs with SerialPortServiceClassID_UUID16. The Guid names end in
        /// _UUID while many constant names add ID, so pair entries by value rather than by name.
        /// </summary>
        public static Guid SerialPortServiceClass_UUID = new Guid("{00001101-0000-1000-8000-00805F9B34FB}");
        public static Guid LANAccessUsingPPPServiceClass_UUID = new Guid("{00001102-0000-1000-8000-00805F9B34FB}");
        public static Guid DialupNetworkingServiceClass_UUID = new Guid("{00001103-0000-1000-8000-00805F9B34FB}");
        public static Guid IrMCSyncServiceClass_UUID = new Guid("{00001104-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// 0x1105 and 0x1106 match OBEXObjectPushServiceClassID_UUID16 and
        /// OBEXFileTransferServiceClassID_UUID16 below.
        /// </summary>
        public static Guid OBEXObjectPushServiceClass_UUID = new Guid("{00001105-0000-1000-8000-00805F9B34FB}");
        public static Guid OBEXFileTransferServiceClass_UUID = new Guid("{00001106-0000-1000-8000-00805F9B34FB}");
        public static Guid IrMCSyncCommandServiceClass_UUID = new Guid("{00001107-0000-1000-8000-00805F9B34FB}");
        public static Guid HeadsetServiceClass_UUID = new Guid("{00001108-0000-1000-8000-00805F9B34FB}");
        public static Guid CordlessTelephonyServiceClass_UUID = new Guid("{00001109-0000-1000-8000-00805F9B34FB}");
        public static Guid AudioSourceServiceClass_UUID = new Guid("{0000110A-0000-1000-8000-00805F9B34FB}");
        public static Guid AudioSinkServiceClass_UUID = new Guid("{0000110B-0000-1000-8000-00805F9B34FB}");
        public static Guid AVRemoteControlTargetServiceClass_UUID = new Guid("{0000110C-0000-1000-8000-00805F9B34FB}");
        public static Guid AdvancedAudioDistributionServiceClass_UUID = new Guid("{0000110D-0000-1000-8000-00805F9B34FB}");
        public static Guid AVRemoteControlServiceClass_UUID = new Guid("{0000110E-0000-1000-8000-00805F9B34FB}");
        public static Guid VideoConferencingServiceClass_UUID = new Guid("{0000110F-0000-1000-8000-00805F9B34FB}");
        public static Guid IntercomServiceClass_UUID = new Guid("{00001110-0000-1000-8000-00805F9B34FB}");
        public static Guid FaxServiceClass_UUID = new Guid("{00001111-0000-1000-8000-00805F9B34FB}");
        public static Guid HeadsetAudioGatewayServiceClass_UUID = new Guid("{00001112-0000-1000-8000-00805F9B34FB}");
        public static Guid WAPServiceClass_UUID = new Guid("{00001113-0000-1000-8000-00805F9B34FB}");
        public static Guid WAPClientServiceClass_UUID = new Guid("{00001114-0000-1000-8000-00805F9B34FB}");
        public static Guid PANUServiceClass_UUID = new Guid("{00001115-0000-1000-8000-00805F9B34FB}");
        public static Guid NAPServiceClass_UUID = new Guid("{00001116-0000-1000-8000-00805F9B34FB}");
        public static Guid GNServiceClass_UUID = new Guid("{00001117-0000-1000-8000-00805F9B34FB}");
        public static Guid DirectPrintingServiceClass_UUID = new Guid("{00001118-0000-1000-8000-00805F9B34FB}");
        public static Guid ReferencePrintingServiceClass_UUID = new Guid("{00001119-0000-1000-8000-00805F9B34FB}");
        public static Guid ImagingServiceClass_UUID = new Guid("{0000111A-0000-1000-8000-00805F9B34FB}");
        public static Guid ImagingResponderServiceClass_UUID = new Guid("{0000111B-0000-1000-8000-00805F9B34FB}");
        public static Guid ImagingAutomaticArchiveServiceClass_UUID = new Guid("{0000111C-0000-1000-8000-00805F9B34FB}");
        public static Guid ImagingReferenceObjectsServiceClass_UUID = new Guid("{0000111D-0000-1000-8000-00805F9B34FB}");
        public static Guid HandsfreeServiceClass_UUID = new Guid("{0000111E-0000-1000-8000-00805F9B34FB}");
        public static Guid HandsfreeAudioGatewayServiceClass_UUID = new Guid("{0000111F-0000-1000-8000-00805F9B34FB}");
        public static Guid DirectPrintingReferenceObjectsServiceClass_UUID = new Guid("{00001120-0000-1000-8000-00805F9B34FB}");
        public static Guid ReflectedUIServiceClass_UUID = new Guid("{00001121-0000-1000-8000-00805F9B34FB}");
        public static Guid BasicPringingServiceClass_UUID = new Guid("{00001122-0000-1000-8000-00805F9B34FB}");
        public static Guid PrintingStatusServiceClass_UUID = new Guid("{00001123-0000-1000-8000-00805F9B34FB}");
        public static Guid HumanInterfaceDeviceServiceClass_UUID = new Guid("{00001124-0000-1000-8000-00805F9B34FB}");
        public static Guid HardcopyCableReplacementServiceClass_UUID = new Guid("{00001125-0000-1000-8000-00805F9B34FB}");
        public static Guid HCRPrintServiceClass_UUID = new Guid("{00001126-0000-1000-8000-00805F9B34FB}");
        public static Guid HCRScanServiceClass_UUID = new Guid("{00001127-0000-1000-8000-00805F9B34FB}");
        public static Guid CommonISDNAccessServiceClass_UUID = new Guid("{00001128-0000-1000-8000-00805F9B34FB}");
        public static Guid VideoConferencingGWServiceClass_UUID = new Guid("{00001129-0000-1000-8000-00805F9B34FB}");
        public static Guid UDIMTServiceClass_UUID = new Guid("{0000112A-0000-1000-8000-00805F9B34FB}");
        public static Guid UDITAServiceClass_UUID = new Guid("{0000112B-0000-1000-8000-00805F9B34FB}");
        public static Guid AudioVideoServiceClass_UUID = new Guid("{0000112C-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// The two phonebook entries, 0x112E and 0x112F, drop the _UUID suffix and have no 16-bit
        /// constant in this class. Code that needs their short form must read it from the first
        /// group.
        /// </summary>
        public static Guid PhonebookClientEquipmentService = new Guid("{0000112E-0000-1000-8000-00805F9B34FB}");
        public static Guid PhonebookServerEquipmentService = new Guid("{0000112F-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// The 0x12xx entries also exist only as Guids; their short forms, 0x1200 to 0x1204, come
        /// from the first group.
        /// </summary>
        public static Guid PnPInformationServiceClass_UUID = new Guid("{00001200-0000-1000-8000-00805F9B34FB}");
        public static Guid GenericNetworkingServiceClass_UUID = new Guid("{00001201-0000-1000-8000-00805F9B34FB}");
        public static Guid GenericFileTransferServiceClass_UUID = new Guid("{00001202-0000-1000-8000-00805F9B34FB}");
        public static Guid GenericAudioServiceClass_UUID = new Guid("{00001203-0000-1000-8000-00805F9B34FB}");
        public static Guid GenericTelephonyServiceClass_UUID = new Guid("{00001204-0000-1000-8000-00805F9B34FB}");
        /// <summary>
        /// The last three Guids keep 0000-1000-8000 but end in 0002EE000001 or 0002EE000002 instead
        /// of 00805F9B34FB. They are not on the Bluetooth Base UUID, so their first group is not a
        /// standard short form.
        /// </summary>
        public static Guid NokiaOBEXPCSuiteServiceClass_UUID = new Guid("{00005005-0000-1000-8000-0002EE000001}");
        public static Guid SyncMLServerServiceClass_UUID = new Guid("{00000001-0000-1000-8000-0002EE000002}");
        public static Guid SyncMLClientServiceClass_UUID = new Guid("{00000002-0000-1000-8000-0002EE000002}");
        /// <summary>
        /// Each 16-bit form equals the first group of the matching Guid above:
        /// RFCOMM_PROTOCOL_UUID16 is 0x0003, against 00000003-0000-1000-8000-00805F9B34FB. Being
        /// const, these values are copied into calling assemblies at build time, so changing one
        /// means rebuilding those callers.
        /// </summary>
        public const ushort SDP_PROTOCOL_UUID16 = 0x0001;
        public const ushort UDP_PROTOCOL_UUID16 = 0x0002;
        public const ushort RFCOMM_PROTOCOL_UUID16 = 0x0003;
        public const ushort TCP_PROTOCOL_UUID16 = 0x0004;
        public const ushort TCSBIN_PROTOCOL_UUID16 = 0x0005;
        public const ushort TCSAT_PROTOCOL_UUID16 = 0x0006;
        public const ushort OBEX_PROTOCOL_UUID16 = 0x0008;
        public const ushort IP_PROTOCOL_UUID16 = 0x0009;
        public const ushort FTP_PROTOCOL_UUID16 = 0x000A;
        public const ushort HTTP_PROTOCOL_UUID16 = 0x000C;
        public const ushort WSP_PROTOCOL_UUID16 = 0x000E;
        public const ushort BNEP_PROTOCOL_UUID16 = 0x000F;
        public const ushort UPNP_PROTOCOL_UUID16 = 0x0010;
        public const ushort HID_PROTOCOL_UUID16 = 0x0011;
        public const ushort HCCC_PROTOCOL_UUID16 = 0x0012;
        public const ushort HCDC_PROTOCOL_UUID16 = 0x0014;
        /// <summary>
        /// HCN_PROTOCOL_UUID16 is the short form of HN_PROTOCOL_UUID; both hold 0x0016 despite the
        /// different names.
        /// </summary>
        public const ushort HCN_PROTOCOL_UUID16 = 0x0016;
        public const ushort AVCTP_PROTOCOL_UUID16 = 0x0017;
        public const ushort AVDTP_PROTOCOL_UUID16 = 0x0019;
        public const ushort CMPT_PROTOCOL_UUID16 = 0x001B;
        public const ushort UDI_C_PLANE_PROTOCOL_UUID16 = 0x001D;
        public const ushort L2CAP_PROTOCOL_UUID16 = 0x0100;
        /// <summary>
        /// Service class constants up to 0x1127 use the ServiceClassID_UUID16 suffix; from 0x1128
        /// on they use ServiceClass_UUID16.
        /// </summary>
        public const ushort ServiceDiscoveryServerServiceClassID_UUID16 = 0x1000;
        public const ushort BrowseGroupDescriptorServiceClassID_UUID16 = 0x1001;
        public const ushort PublicBrowseGroupServiceClassID_UUID16 = 0x1002;
        public const ushort SerialPortServiceClassID_UUID16 = 0x1101;
        public const ushort LANAccessUsingPPPServiceClassID_UUID16 = 0x1102;
        public const ushort DialupNetworkingServiceClassID_UUID16 = 0x1103;
        public const ushort IrMCSyncServiceClassID_UUID16 = 0x1104;
        public const ushort OBEXObjectPushServiceClassID_UUID16 = 0x1105;
        public const ushort OBEXFileTransferServiceClassID_UUID16 = 0x1106;
        public const ushort IrMcSyncCommandServiceClassID_UUID16 = 0x1107;
        public const ushort HeadsetServiceClassID_UUID16 = 0x1108;
        public const ushort CordlessServiceClassID_UUID16 = 0x1109;
        public const ushort AudioSourceServiceClassID_UUID16 = 0x110A;
        /// <summary>
        /// AudioSinkSourceServiceClassID_UUID16, 0x110B, is the short form of
        /// AudioSinkServiceClass_UUID, while 0x110A belongs to AudioSourceServiceClass_UUID.
        /// </summary>
        public const ushort AudioSinkSourceServiceClassID_UUID16 = 0x110B;
        public const ushort AVRemoteControlTargetServiceClassID_UUID16 = 0x110C;
        public const ushort AdvancedAudioDistributionServiceClassID_UUID16 = 0x110D;
        public const ushort AVRemoteControlServiceClassID_UUID16 = 0x110E;
        public const ushort VideoConferencingServiceClassID_UUID16 = 0x110F;
        public const ushort IntercomServiceClassID_UUID16 = 0x1110;
        public const ushort FaxServiceClassID_UUID16 = 0x1111;
        public const ushort HeadsetAudioGatewayServiceClassID_UUID16 = 0x1112;
        public const ushort WAPServiceClassID_UUID16 = 0x1113;
        public const ushort WAPClientServiceClassID_UUID16 = 0x1114;
        public const ushort PANUServiceClassID_UUID16 = 0x1115;
        public const ushort NAPServiceClassID_UUID16 = 0x1116;
        public const ushort GNServiceClassID_UUID16 = 0x1117;
        public const ushort DirectPrintingServiceClassID_UUID16 = 0x1118;
        public const ushort ReferencePrintingServiceClassID_UUID16 = 0x1119;
        public const ushort ImagingServiceClassID_UUID16 = 0x111A;
        public const ushort ImagingResponderServiceClassID_UUID16 = 0x111B;
        public const ushort ImagingAutomaticArchiveServiceClassID_UUID16 = 0x111C;
        public const ushort ImagingReferenceObjectsServiceClassID_UUID16 = 0x111D;
        public const ushort HandsfreeServiceClassID_UUID16 = 0x111E;
        public const ushort HandsfreeAudioGatewayServiceClassID_UUID16 = 0x111F;
        public const ushort DirectPrintingReferenceObjectsServiceClassID_UUID16 = 0x1120;
        /// <summary>
        /// ReflectsUIServiceClassID_UUID16, 0x1121, pairs with ReflectedUIServiceClass_UUID. In the
        /// same way, CordlessServiceClassID_UUID16, 0x1109, pairs with
        /// CordlessTelephonyServiceClass_UUID.
        /// </summary>
        public const ushort ReflectsUIServiceClassID_UUID16 = 0x1121;
        public const ushort BasicPrintingServiceClassID_UUID16 = 0x1122;
        public const ushort PrintingStatusServiceClassID_UUID16 = 0x1123;
        public const ushort HumanInterfaceDeviceServiceClassID_UUID16 = 0x1124;
        public const ushort HardcopyCableReplacementServiceClassID_UUID16 = 0x1125;
        public const ushort HCRPrintServiceClassID_UUID16 = 0x1126;
        public const ushort HCRScanServiceClassID_UUID16 = 0x1127;
        public const ushort CommonISDNAccessServiceClass_UUID16 = 0x1128;
        public const ushort VideoConferencingGWServiceClass_UUID16 = 0x1129;
        public const ushort UDIMTServiceClass_UUID16 = 0x112A;
        public const ushort UDITAServiceClass_UUID16 = 0x112B;
        public const ushort AudioVideoServiceClass_UUID16 = 0x112C;
        /// <summary>
        /// 0x5005 is the first group of the 0x5005 Guid above, but widening it with the base suffix
        /// gives 00005005-0000-1000-8000-00805F9B34FB, not that Guid, so this value alone cannot
        /// rebuild it.
        /// </summary>
        public const ushort NokiaOBEXPCSuiteServiceClass_UUID16 = 0x5005;
        /// <summary>
        /// This constant and the next equal SDP_PROTOCOL_UUID16 and UDP_PROTOCOL_UUID16 (0x0001 and
        /// 0x0002). Short values alone cannot tell them apart, and C# rejects them as duplicate
        /// case labels in one switch. Only the full Guids, with their different trailing group,
        /// distinguish them.
        /// </summary>
        public const ushort SyncMLServerServiceClass_UUID16 = 0x0001;
        public const ushort SyncMLClientServiceClass_UUID16 = 0x0002;
    }
}
