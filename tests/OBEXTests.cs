using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// OBEX file transfer with a device's files/ folder and IrMC sync of its calendar and phone book.
    /// </summary>
    public class OBEXTests : IDisposable
    {
        const string Phone = "00:1E:3A:00:00:01";
        readonly AirFolder Air = new AirFolder();
        readonly string Folder;
        readonly List<string> Events = new List<string>();

        public OBEXTests()
        {
            Air.Radio();
            Folder = Air.Device(Phone, "Name: Phone",
                "Service: 00001104-0000-1000-8000-00805f9b34fb;11;IrMC Sync;Sync",
                "Service: 00001106-0000-1000-8000-00805f9b34fb;10;OBEX File Transfer;Files");
            Air.Write("bluetooth/" + Phone + "/files/Pictures/cat.jpg", "meow");
            Air.Write("bluetooth/" + Phone + "/files/notes.txt", "buy milk");
        }

        public void Dispose()
        {
            Air.Dispose();
        }

        wclFTPClient OpenFTP()
        {
            wclFTPClient Client = new wclFTPClient();
            Client.BluetoothParams.Radio = AirFolder.FirstRadio();
            Client.BluetoothParams.Address = Phone;
            Client.Param.PacketSize = 4;
            Client.Connect += (s, e) => Events.Add("Connect " + e.Result.ToString("X"));
            Client.Started += (s, e) => Events.Add("Started " + e.Operation);
            Client.Progress += (s, e) => Events.Add("Progress " + e.Position + "/" + e.Size);
            Client.Complete += (s, e) => Events.Add("Complete " + e.Operation + " " + e.Result.ToString("X"));
            Client.Open();
            return Client;
        }

        [Fact]
        public void FilesAreListedFetchedAndChanged()
        {
            wclFTPClient Client = OpenFTP();
            Assert.True(Client.Connected);
            File.SetAttributes(Path.Combine(Folder, "files", "notes.txt"), FileAttributes.ReadOnly);
            wclFileSystemObjects Listing = null;
            Client.DirComplete += (s, e) => Listing = e.FileSystemObjects;
            Client.Dir();
            Assert.Equal(2, Listing.Count);
            Assert.Equal("Pictures", Listing[0].Name);
            Assert.Equal(wclFileSystemObjectType.otFolder, Listing[0].ObjectType);
            Assert.True(Listing[0].Permissions.Contains(wclFileSystemObjectPermission.opDelete));
            Assert.Equal("notes.txt", Listing[1].Name);
            Assert.Equal(wclFileSystemObjectType.otFile, Listing[1].ObjectType);
            Assert.Equal(9u, Listing[1].Size);
            Assert.True(Listing[1].Permissions.Contains(wclFileSystemObjectPermission.opRead));
            Assert.False(Listing[1].Permissions.Contains(wclFileSystemObjectPermission.opWrite));

            string Got = null;
            Client.GetComplete += (s, e) => { e.Object.Position = 0; Got = new StreamReader(e.Object).ReadToEnd(); };
            Events.Clear();
            Client.Get("notes.txt");
            Assert.Equal("buy milk\n", Got);
            Assert.Equal(new[] { "Started ooGet", "Progress 4/9", "Progress 8/9", "Progress 9/9", "Complete ooGet 0" }, Events);

            Client.SetPath("Pictures");
            // A put sends the stream from its position on.
            Client.Put("dog.jpg", new MemoryStream(Encoding.ASCII.GetBytes("a woof")) { Position = 2 });
            Client.MakeDir("Holiday");
            Client.Delete("cat.jpg");
            Client.SetPath("..");
            Client.SetPath("Pictures");
            Client.SetPath("");
            Client.Delete("notes.txt");
            Assert.Equal("woof", File.ReadAllText(Path.Combine(Folder, "files", "Pictures", "dog.jpg")));
            Assert.True(Directory.Exists(Path.Combine(Folder, "files", "Pictures", "Holiday")));
            Assert.False(File.Exists(Path.Combine(Folder, "files", "Pictures", "cat.jpg")));
            Assert.True(File.Exists(Path.Combine(Folder, "files", "notes.txt")));
            Assert.Equal("Complete ooDelete 8000F035", Events[Events.Count - 1]);
            Client.Close();
            Assert.False(Client.Active);
        }

        [Fact]
        public void MissingObjectsCompleteWithFileNotFound()
        {
            wclFTPClient Client = OpenFTP();
            Client.GetComplete += (s, e) => Events.Add("GetComplete " + e.Result.ToString("X") + " " + e.Object.Length);
            Events.Clear();
            Client.Get("missing.txt");
            Client.Delete("missing.txt");
            Client.SetPath("Missing");
            Client.SetPath("..");
            Assert.Equal(new[] { "Started ooGet", "GetComplete 8000F033 0", "Complete ooGet 8000F033", "Started ooDelete", "Complete ooDelete 8000F033",
                "Started ooSetPath", "Complete ooSetPath 8000F033", "Started ooSetPath", "Complete ooSetPath 8000F033" }, Events);
            Client.Close();
        }

        [Fact]
        public void CalendarAndPhoneBookAreGotAndPut()
        {
            Air.Write("bluetooth/" + Phone + "/calendar.vcs", "BEGIN:VCALENDAR", "END:VCALENDAR");
            wclIrMCSyncClient Client = new wclIrMCSyncClient();
            Client.BluetoothParams.Radio = AirFolder.FirstRadio();
            Client.BluetoothParams.Address = Phone;
            string Got = null;
            Client.GetComplete += (s, e) => { e.Object.Position = 0; Got = e.Result + " " + new StreamReader(e.Object).ReadToEnd(); };
            Client.Complete += (s, e) => Events.Add(e.Operation + " " + e.Result.ToString("X"));
            Client.Open();
            Client.Get(wclIrMCSyncObject.soCalendar);
            Assert.Equal("0 BEGIN:VCALENDAR\nEND:VCALENDAR\n", Got);
            Client.Get(wclIrMCSyncObject.soPhoneBook);
            Assert.Equal(0x8000F033u + " ", Got);
            Client.Put(wclIrMCSyncObject.soPhoneBook, new MemoryStream(Encoding.ASCII.GetBytes("\r\nBEGIN:VCARD\r\nEND:VCARD\r\n")) { Position = 2 });
            Client.Get(wclIrMCSyncObject.soPhoneBook);
            Assert.Equal("0 BEGIN:VCARD\r\nEND:VCARD\r\n", Got);
            Assert.Equal(new[] { "ooGet 0", "ooGet 8000F033", "ooPut 0", "ooGet 0" }, Events);
            Client.Close();
        }
    }
}
