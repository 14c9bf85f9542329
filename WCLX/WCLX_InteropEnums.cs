/*
 * Declares enumerations with fixed Guid attributes so COM-visible code can expose them as stable
 * types. No member sets a value, so each enum numbers its members 0, 1, 2 and so on in declaration
 * order. Inserting or reordering a member changes the integers that interop callers store or pass.
 */
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Values are positions, not the sizes named: bs4 casts to 0 and bs8 to 4.
    /// </summary>
    [Guid("3303EE4D-E600-4099-8BD9-FFA770E13C3B")]
    public enum wclByteSizex
    {
        bs4,
        bs5,
        bs6,
        bs7,
        bs8
    }

    [Guid("C1C73F15-A1EA-4BAF-BD05-8F4ADD94DE65")]
    public enum wclClientTransportx
    {
        ctBluetooth,
        ctIrDA,
        ctSerial
    }

    [Guid("ACB41606-C5ED-4067-A89D-BF6B93A0511E")]
    public enum wclEMailTypex
    {
        etDefault,
        etAOL,
        etAppleLink,
        etATTMail,
        etCompuserve,
        eteWorld,
        etInternet,
        etIBM,
        etMCI,
        etPowerShare,
        etProdigy,
        etTelex,
        etX400
    }

    /// <summary>
    /// Values run 0 to 4 with no Flags attribute, so members don't combine as bits: opWrite |
    /// opDelete is 1 | 2 = 3, which equals opCreate.
    /// </summary>
    [Guid("D9C48755-6926-4877-BBFE-633B66EF5873")]
    public enum wclFileSystemObjectPermissionx
    {
        opRead,
        opWrite,
        opDelete,
        opCreate,
        opExecute
    }

    [Guid("CB377A50-2255-43B9-83C4-8F7B3B5A2835")]
    public enum wclFileSystemObjectTypex
    {
        otFile,
        otFolder
    }

    [Guid("33030189-901E-489A-864E-9FF89DE3063C")]
    public enum wclIrMCSyncObjectx
    {
        soCalendar,
        soPhoneBook
    }

    [Guid("9411EB35-BF0E-42C4-8CC7-1454789B38A1")]
    public enum wclLicensex
    {
        licLite,
        licPersonal,
        licDeveloper
    }

    /// <summary>
    /// ooNone is 0, the default of an unset field of this type.
    /// </summary>
    [Guid("C7F3ACA1-3435-4317-B6C4-0C743D1ACA1F")]
    public enum wclOBEXOperationx
    {
        ooNone,
        ooOpenSession,
        ooPut,
        ooGet,
        ooDelete,
        ooSetPath,
        ooMakeDir,
        ooDir,
        ooTerminate
    }

    [Guid("618933A0-C679-48E3-B71B-3F75B6FAE15D")]
    public enum wclParityx
    {
        paNone,
        paOdd,
        paEven,
        paMark,
        paSpace
    }

    [Guid("7F008279-6C26-4909-A71A-F7B3F39CB0FA")]
    public enum wclPhoneTypex
    {
        ptPreffered,
        ptWork,
        ptHome,
        ptVoice,
        ptFax,
        ptMessaging,
        ptCellular,
        ptPager,
        ptBBS,
        ptModem,
        ptCar,
        ptISDN,
        ptVideo
    }

    /// <summary>
    /// paUnknown casts to 11, while a default of 0 reads as paIntel.
    /// </summary>
    [Guid("026ECC56-3EC3-4B6F-9B38-1C173A7142FE")]
    public enum wclProcessorArchitecturex
    {
        paIntel,
        paMIPS,
        paAlpha,
        paPPC,
        paSHX,
        paARM,
        paIA64,
        paAlpha64,
        paMSIL,
        paAMD64,
        paIA32OnWin64,
        paUnknown
    }
}
