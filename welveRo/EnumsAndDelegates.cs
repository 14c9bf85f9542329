/*
 * Declares the namespace's shared vocabulary: enums for modes, reasons, commands, report kinds and
 * transfer result codes, an interface listing what an event argument reports about one exchange
 * with a remote address, and delegate types for events and simple callbacks. None of it holds
 * logic or state. Several enums start at 1, so their default value 0 carries no name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace welveRo
{
    /// <summary>
    /// Values start at 1, so default(Action) is 0, which matches no member; the same holds for
    /// BlacklistMode, ConnectionType, HelpTopic, Report, SendMethod, StartingTab, StatsMethod and
    /// baResult.
    /// </summary>
    public enum Action
    {
        AddToBlacklist = 1,
        RemoveFromBlackList = 2
    }

    public delegate void AddFileCallback();

    public enum BBVersion
    {
        iSender,
        Ultimate,
        UltimateServices,
        Professional,
        Wizard,
        Basic,
        WizardBravidor
    }

    /// <summary>
    /// Server and client results get separate slots because fmServerCodes and fmClientCodes number
    /// their members differently; a socket error and a general exception each have their own slot
    /// beside them.
    /// </summary>
    public interface BaseArgs
    {
        string Address { get; set; }
        fmServerCodes fmServerResult { get; set; }
        fmClientCodes fmClientResult { get; set; }
        System.Net.Sockets.SocketError SocketException { get; set; }
        System.Exception GeneralException { get; set; }
        string FilePath { get; set; }
        string Data { get; set; }
    }

    public enum BlacklistMode
    {
        DeviceMACAddress = 1,
        ClassOfDevice = 2
    }

    public enum BlacklistReason
    {
        User,
        OBEXNotSupported = 1
    }

    public delegate void CampaignLoaded(object sender, CampaignEventArgs e);

    public delegate void CampaignSaved(object sender, CampaignEventArgs e);

    /// <summary>
    /// Members are not in numeric order: Login 0, PersonalMessage 1, ClientList 2, Conference 3,
    /// then Logout 4 and File 5, so (Command)4 is Logout even though File is declared first.
    /// </summary>
    public enum Command
    {
        Login,
        PersonalMessage,
        ClientList,
        Conference,
        File = 5,
        Logout = 4
    }

    public enum ConnectionType
    {
        Client = 1,
        Server = 2,
        Unknown = 3
    }

    public delegate void DatabaseLoaded(object sender, EventArgs e);

    /// <summary>
    /// Sunday through Saturday take 0 to 6, the same numbers as System.DayOfWeek, so a cast between
    /// the two keeps the day; Nothing is 7 and has no counterpart there.
    /// </summary>
    public enum DaysOfWeek
    {
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Nothing
    }

    public delegate void DownloadComplete(object sender, AsyncCompletedEventArgs e);

    public enum FileType
    {
        Calendar,
        BusinessCard,
        Note,
        File,
        Other
    }

    public delegate void FtpComplete(object sender, EventArgs e);

    public delegate void FtpProgress(object sender, FtpProgressEventArgs e);

    /// <summary>
    /// Names overlap fmServerCodes but values differ: FM_SUCCESS is 4 here and 0 there, FM_UNKNOWN
    /// is 2 here and 13 there, so casting one enum to the other by number changes the meaning.
    /// </summary>
    public enum fmClientCodes
    {
        FM_DECLINE,
        FM_HAS_RECEIVED_FILE,
        FM_UNKNOWN,
        FM_NEW_DEVICE,
        FM_SUCCESS,
        FM_ATTEMPT,
        FM_ACCEPT
    }

    public enum fmServerCodes
    {
        FM_SUCCESS,
        FM_ACCEPT_FALSE,
        FM_ACCEPT_TRUE,
        FM_DECLINED,
        FM_MISSED,
        FM_CLIENT_NOT_CONNECTED,
        FM_SERVER_NOT_CONNECTED,
        FM_ALREADY_RECEIVED,
        FM_NOT_ALREADY_RECEIVED,
        FM_ADD_ATTEMPT,
        FM_ADD_DECLINE,
        FM_ADD_FILE_SENT,
        FM_FAILED,
        FM_UNKNOWN
    }

    public enum HelpTopic { Default = 1 }

    public delegate void PingCompletedCallback();

    public delegate void ProgressChanged(object sender, ProgressChangedEventArgs e);

    public delegate void ReconnectCallback();

    public enum Report { HTML = 1, Standard }

    public enum ReportType
    {
        Activity,
        UniqueDevices,
        Online,
        Summarized
    }

    public enum ScheduleRules { SendContinously, Custom };

    public enum ScreenResolution
    {
        LessThan800x600,
        BiggerThan800x600
    }

    /// <summary>
    /// Runs 1 to 4 (NewDevice, Attempt, Decline, Success), which does not line up with
    /// fmClientCodes, where FM_NEW_DEVICE is 3 and FM_ATTEMPT is 5.
    /// </summary>
    public enum SendMethod { NewDevice = 1, Attempt, Decline, Success }

    public enum Source { Organic, Remote }

    public enum StartingTab
    {
        file = 1,
        BusinessCard,
        Appointment,
        Note
    }

    public enum StatsMethod
    {
        UpdateAllStatistics = 1,
        GetSuccesses,
        GetTotalDevices,
        GetDeclined,
        GetMissed,
        GetAlerted,
        GetUnreachable
    }

    public enum SyncType { Server, Client }

    public enum UpdateFormAction { DiscoveryOnly, All, StopDiscovering, StopAll }

    public delegate void UpdateLogCallback(string message);

    public delegate void UpdateStatsCallback(StatsMethod MethodName);

    public delegate void UpdateTextCallback(string text);

    public delegate void Updated(object sender, InRangeUpdatedEventArgs e);

    public enum WarningLevel { Low, Medium, High }

    public enum baResult { Success = 1, Failed }

    public delegate void delCampaignChanged(object sender, EventArgs e);

    public delegate void delCompleted(object sender, EventArgs e);

    public delegate void delOnAdded(object sender, OnAddedEventArgs e);

    public delegate void delOnNew(object sender, CampaignEventArgs e);

    public delegate void delOnRemoved(object sender, OnRemovedEventArgs e);

    public delegate void delPingConnected(object sender, PingConnectedEventArgs e);
}
