using System;
using System.IO;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// Job 18: wclvCard and wclvCards reading and writing vCard files with every section.
    /// </summary>
    public class vCardTests : IDisposable
    {
        readonly AirFolder Air = new AirFolder();

        public void Dispose()
        {
            Air.Dispose();
        }

        [Fact]
        public void CardsAreSavedAndLoadedWithEverySection()
        {
            wclvCard Card = new wclvCard();
            Card.LoadFromFile(Air.Write("jane.vcf", "BEGIN:VCARD", "VERSION:2.1", "N:Doe;Jane;Ann;Dr.;PhD", "FN:Dr. Jane Doe",
                "ORG:Acme;Research", "TITLE:Chemist", "ADR;WORK:;;1 Main St;Springfield;IL;62701;USA", "TEL;CELL:+1 555 0101",
                "EMAIL;INTERNET:jane@acme.example", "URL:http://acme.example/", "NOTE:Lead chemist", "END:VCARD"));
            string FileName = Path.Combine(Air.Path, "saved.vcf");
            Card.SaveToFile(FileName);
            wclvCard Again = new wclvCard();
            Again.LoadFromFile(FileName);
            Assert.Equal(new[] { "Dr. Jane Doe", "Doe", "Jane", "PhD", "Acme", "Research", "Chemist", "1 Main St", "62701", "+1 555 0101",
                "jane@acme.example", "http://acme.example/", "Lead chemist" },
                new[] { Again.Identification.FormattedName, Again.Identification.Name.FamilyName, Again.Identification.Name.GivenName,
                    Again.Identification.Name.Suffix, Again.BusinessInfo.Company.Name, Again.BusinessInfo.Company.AUnit, Again.BusinessInfo.Title,
                    Again.DeliveryInfo.Address1.Street, Again.DeliveryInfo.Address1.PostalCode, Again.TelecomInfo.Phone1.Number,
                    Again.TelecomInfo.Email1.Address, Again.ExplanatoryInfo.URL1, Again.ExplanatoryInfo.Comment });
            Assert.True(Again.DeliveryInfo.Address1.Attributes.Contains(wclAddressType.atWork));
            Assert.True(Again.TelecomInfo.Phone1.Attributes.Contains(wclPhoneType.ptCellular));
            Assert.Equal(wclEMailType.etInternet, Again.TelecomInfo.Email1.EmailType);

            wclvCards Cards = new wclvCards();
            Cards.LoadFromFile(Air.Write("cards.vcf", "BEGIN:VCARD", "VERSION:2.1", "FN:First", "END:VCARD",
                "BEGIN:VCARD", "VERSION:2.1", "FN:Second", "END:VCARD"));
            Assert.Equal(2, Cards.Count);
            Cards.Add(Again);
            Cards.Delete(0);
            Assert.Equal(new[] { "Second", "Dr. Jane Doe" }, new[] { Cards[0].Identification.FormattedName, Cards[1].Identification.FormattedName });
        }
    }
}
