/*
 * Checks that wclvCard and wclvCards read and write vCard text files placed in an AirFolder. One
 * test loads a full card and checks each parsed field. Another edits a loaded card, saves it and
 * reloads it. The last loads a file holding two cards and unknown lines, then exercises the list's
 * add, delete, save, assign and clear, and the COM errors for a bad delete and a missing file.
 * xUnit builds a new instance for each test, so each test gets its own AirFolder, and Dispose
 * releases it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// wclvCard and wclvCards reading and writing vCard 2.1 files with every section.
    /// </summary>
    public class vCardTests : IDisposable
    {
        /// <summary>
        /// Write returns the path of the file it creates, and the tests pass that path straight to
        /// LoadFromFile.
        /// </summary>
        readonly AirFolder Air = new AirFolder();

        public void Dispose()
        {
            Air.Dispose();
        }

        /// <summary>
        /// The second ADR uses the TYPE= list form and a backslash-escaped semicolon inside the
        /// street. The NOTE is quoted-printable UTF-8 that ends in a soft break "=", so its value
        /// carries on into the folded line below, which starts with a space.
        /// </summary>
        static readonly string[] Jane =
        {
            "BEGIN:VCARD", "VERSION:2.1",
            "N:Doe;Jane;Ann;Dr.;PhD", "FN:Dr. Jane Doe",
            "ORG:Acme;Research", "TITLE:Chemist", "ROLE:Lead",
            "ADR;WORK;POSTAL:PO 12;Building 3;1 Main St;Springfield;IL;62701;USA",
            "ADR;TYPE=HOME,INTL:;;2 Elm Rd\\; Flat 4;Shelbyville;;62565;USA",
            "TEL;PREF;WORK;VOICE:+1 555 0100", "TEL;CELL:+1 555 0101", "TEL;HOME;FAX:+1 555 0102",
            "EMAIL;INTERNET:jane@acme.example", "EMAIL;X400:c=US;a=ACME;s=Doe",
            "URL:http://acme.example/", "URL:http://jane.example/",
            "NOTE;ENCODING=QUOTED-PRINTABLE;CHARSET=UTF-8:Caf=C3=A9 =",
            " owner=0D=0Asecond line",
            "END:VCARD",
        };

        [Fact]
        public void LoadFillsEverySection()
        {
            wclvCard Card = new wclvCard();
            Card.LoadFromFile(Air.Write("jane.vcf", Jane));
            Assert.Equal("Dr. Jane Doe", Card.Identification.FormattedName);
            wclNameRec Name = Card.Identification.Name;
            // The N parts in file order: family, given, additional, prefix, suffix.
            Assert.Equal(new[] { "Doe", "Jane", "Ann", "Dr.", "PhD" }, new[] { Name.FamilyName, Name.GivenName, Name.AdditionalNames, Name.Preffix, Name.Suffix });
            Assert.Equal(new[] { "Acme", "Research", "Chemist", "Lead" },
                new[] { Card.BusinessInfo.Company.Name, Card.BusinessInfo.Company.AUnit, Card.BusinessInfo.Title, Card.BusinessInfo.Role });
            // Address1 takes the first ADR line and Address2 the second, in file order.
            wclAddressRec Work = Card.DeliveryInfo.Address1;
            Assert.Equal(new[] { "PO 12", "Building 3", "1 Main St", "Springfield", "IL", "62701", "USA" },
                new[] { Work.POAddress, Work.ExtendedAddress, Work.Street, Work.Locality, Work.Region, Work.PostalCode, Work.Country });
            // WORK and POSTAL, written as bare parameters, each set an attribute. HOME is absent,
            // so its attribute is not set.
            Assert.True(Work.Attributes.Contains(wclAddressType.atWork) && Work.Attributes.Contains(wclAddressType.atPostal));
            Assert.False(Work.Attributes.Contains(wclAddressType.atHome));
            wclAddressRec Home = Card.DeliveryInfo.Address2;
            // The escaped semicolon comes back as a plain ";" inside Street and does not split the
            // field.
            Assert.Equal("2 Elm Rd; Flat 4", Home.Street);
            // An empty field between two semicolons reads as "", not null.
            Assert.Equal("", Home.Region);
            Assert.True(Home.Attributes.Contains(wclAddressType.atHome) && Home.Attributes.Contains(wclAddressType.atInternational));
            wclTelecomInfo Telecom = Card.TelecomInfo;
            // TEL lines fill Phone1 to Phone3 in file order.
            Assert.Equal("+1 555 0100", Telecom.Phone1.Number);
            Assert.True(Telecom.Phone1.Attributes.Contains(wclPhoneType.ptPreffered) && Telecom.Phone1.Attributes.Contains(wclPhoneType.ptVoice));
            Assert.True(Telecom.Phone2.Attributes.Contains(wclPhoneType.ptCellular));
            Assert.Equal("+1 555 0102", Telecom.Phone3.Number);
            Assert.True(Telecom.Phone3.Attributes.Contains(wclPhoneType.ptFax));
            Assert.Equal("jane@acme.example", Telecom.Email1.Address);
            // The email type follows the INTERNET or X400 parameter of each line.
            Assert.Equal(wclEMailType.etInternet, Telecom.Email1.EmailType);
            Assert.Equal("c=US;a=ACME;s=Doe", Telecom.Email2.Address);
            Assert.Equal(wclEMailType.etX400, Telecom.Email2.EmailType);
            Assert.Equal("http://acme.example/", Card.ExplanatoryInfo.URL1);
            Assert.Equal("http://jane.example/", Card.ExplanatoryInfo.URL2);
            // =C3=A9 decodes as UTF-8 to é and =0D=0A to CRLF. The soft break joins the folded
            // line and keeps both the space before "=" and the fold's leading space, which is why
            // two spaces stand before "owner".
            Assert.Equal("Café  owner\r\nsecond line", Card.ExplanatoryInfo.Comment);
        }

        [Fact]
        public void SaveWritesWhatLoadReads()
        {
            wclvCard Card = new wclvCard();
            Card.LoadFromFile(Air.Write("jane.vcf", Jane));
            // Clearing Phone1 keeps its slot. The save writes a bare "TEL:" line, the reload reads
            // it as an empty number, and Phone2 still holds the second number.
            Card.TelecomInfo.Phone1.Clear();
            // etDefault makes the EMAIL line carry no type parameter.
            Card.TelecomInfo.Email1.EmailType = wclEMailType.etDefault;
            string FileName = System.IO.Path.Combine(Air.Path, "saved.vcf");
            Card.SaveToFile(FileName);
            string[] Lines = File.ReadAllLines(FileName);
            Assert.Contains("N:Doe;Jane;Ann;Dr.;PhD", Lines);
            // Attributes read in the TYPE= form are written back as bare parameters, INTL before
            // HOME. The semicolon inside the street is written back escaped.
            Assert.Contains("ADR;INTL;HOME:;;2 Elm Rd\\; Flat 4;Shelbyville;;62565;USA", Lines);
            Assert.Contains("TEL:", Lines);
            Assert.Contains("EMAIL:jane@acme.example", Lines);
            wclvCard Again = new wclvCard();
            Again.LoadFromFile(FileName);
            Assert.Equal("", Again.TelecomInfo.Phone1.Number);
            Assert.Equal("+1 555 0101", Again.TelecomInfo.Phone2.Number);
            Assert.Equal(wclEMailType.etDefault, Again.TelecomInfo.Email1.EmailType);
            // The note survives a save and reload unchanged, CR/LF included.
            Assert.Equal(Card.ExplanatoryInfo.Comment, Again.ExplanatoryInfo.Comment);
            Assert.Equal("2 Elm Rd; Flat 4", Again.DeliveryInfo.Address2.Street);
            wclvCard Copy = new wclvCard();
            // Assign fills Copy from Again. The copy is checked on a field and an attribute that
            // the save/reload checks above do not cover.
            Copy.Assign(Again);
            Assert.Equal("Shelbyville", Copy.DeliveryInfo.Address2.Locality);
            Assert.True(Copy.TelecomInfo.Phone3.Attributes.Contains(wclPhoneType.ptHome));
        }

        [Fact]
        public void FileOfSeveralCardsWithAnUnknownLine()
        {
            // The first card has an X- extension and a line without a colon. The second has a BDAY
            // and a TEL. Loading must skip what it doesn't know without failing.
            string FileName = Air.Write("cards.vcf", "BEGIN:VCARD", "VERSION:2.1", "FN:First", "X-FAVOURITE:yes", "this is no property",
                "END:VCARD", "BEGIN:VCARD", "VERSION:2.1", "FN:Second", "BDAY:1970-01-01", "TEL:123", "END:VCARD");
            wclvCards Cards = new wclvCards();
            Cards.LoadFromFile(FileName);
            Assert.Equal(2, Cards.Count);
            Assert.Equal("First", Cards[0].Identification.FormattedName);
            Assert.Equal("123", Cards[1].TelecomInfo.Phone1.Number);
            wclvCard One = new wclvCard();
            // A single wclvCard loaded from a file of two cards reads only the first one.
            One.LoadFromFile(FileName);
            Assert.Equal("First", One.Identification.FormattedName);
            Cards.Add(One);
            // After Delete(0), the old Cards[1] ("Second") moves to index 0 and the added One
            // moves to index 1.
            Cards.Delete(0);
            Assert.Equal("First", Cards[1].Identification.FormattedName);
            wclvCards Saved = new wclvCards();
            // Saving overwrites the same file, so Saved reads back the list as it stands after the
            // delete.
            Cards.SaveToFile(FileName);
            Saved.LoadFromFile(FileName);
            Assert.Equal(2, Saved.Count);
            Assert.Equal("Second", Saved[0].Identification.FormattedName);
            // Assign replaces Saved's cards with those of Cards, so the count stays 2 and does not
            // grow to 4.
            Saved.Assign(Cards);
            Assert.Equal(2, Saved.Count);
            Saved.Clear();
            Assert.Equal(0, Saved.Count);
            // Deleting from an empty list and loading a missing file each throw a COMException.
            // The test compares only their error codes.
            Assert.Equal(0x8000F006u, (uint)Assert.Throws<COMException>(() => Saved.Delete(0)).ErrorCode);
            Assert.Equal(0x8000F033u, (uint)Assert.Throws<COMException>(() => One.LoadFromFile(FileName + ".gone")).ErrorCode);
        }
    }
}
