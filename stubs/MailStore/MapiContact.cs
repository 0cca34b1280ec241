// Stand-in for the paid mail-store library that the program is written against (see README).
// A contact's properties, in the groups the program reads them by, and its vCard 3.0 text.
using System.IO;
using System.Text;

namespace Aspose.Email.Outlook
{
    public class MapiContact : MapiMessage
    {
        public MapiContactNamePropertySet NameInfo => new MapiContactNamePropertySet { DisplayName = this["DisplayName"] };

        public MapiContactProfessionalPropertySet ProfessionalInfo =>
            new MapiContactProfessionalPropertySet { CompanyName = this["CompanyName"], Title = this["Title"] };

        public MapiContactPersonalInfoPropertySet PersonalInfo =>
            new MapiContactPersonalInfoPropertySet { BusinessHomePage = this["BusinessHomePage"] };

        public MapiContactElectronicAddressPropertySet ElectronicAddresses => new MapiContactElectronicAddressPropertySet
        {
            Email1 = new MapiContactElectronicAddress { EmailAddress = this["Email1"] },
            Email2 = new MapiContactElectronicAddress { EmailAddress = this["Email2"] },
            Email3 = new MapiContactElectronicAddress { EmailAddress = this["Email3"] },
            BusinessFax = new MapiContactElectronicAddress { FaxNumber = this["BusinessFaxNumber"] },
        };

        public MapiContactPhysicalAddressPropertySet PhysicalAddresses => new MapiContactPhysicalAddressPropertySet
        {
            WorkAddress = new MapiContactPhysicalAddress { Address = this["WorkAddress"] },
            HomeAddress = new MapiContactPhysicalAddress { Address = this["HomeAddress"] },
        };

        public MapiContactTelephonePropertySet Telephones => new MapiContactTelephonePropertySet
        {
            BusinessTelephoneNumber = this["BusinessTelephoneNumber"],
            Business2TelephoneNumber = this["Business2TelephoneNumber"],
            HomeTelephoneNumber = this["HomeTelephoneNumber"],
            Home2TelephoneNumber = this["Home2TelephoneNumber"],
            MobileTelephoneNumber = this["MobileTelephoneNumber"],
        };

        /// <summary>Writes the contact as a vCard 3.0 file, with the properties it has.</summary>
        public void SaveVCard(string fileName)
        {
            StringBuilder card = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            card.Append("FN:" + Escape(this["DisplayName"]) + "\r\nN:" + Escape(this["DisplayName"]) + ";;;;\r\n");
            Line(card, "ORG", "CompanyName");
            Line(card, "TITLE", "Title");
            Line(card, "EMAIL;TYPE=INTERNET", "Email1");
            Line(card, "EMAIL;TYPE=INTERNET", "Email2");
            Line(card, "EMAIL;TYPE=INTERNET", "Email3");
            Line(card, "TEL;TYPE=WORK,VOICE", "BusinessTelephoneNumber");
            Line(card, "TEL;TYPE=WORK,VOICE", "Business2TelephoneNumber");
            Line(card, "TEL;TYPE=HOME,VOICE", "HomeTelephoneNumber");
            Line(card, "TEL;TYPE=HOME,VOICE", "Home2TelephoneNumber");
            Line(card, "TEL;TYPE=CELL", "MobileTelephoneNumber");
            Line(card, "TEL;TYPE=WORK,FAX", "BusinessFaxNumber");
            if (this["WorkAddress"] != string.Empty)
                card.Append("ADR;TYPE=WORK:;;" + Escape(this["WorkAddress"]) + ";;;;\r\n");
            if (this["HomeAddress"] != string.Empty)
                card.Append("ADR;TYPE=HOME:;;" + Escape(this["HomeAddress"]) + ";;;;\r\n");
            Line(card, "URL", "BusinessHomePage");
            File.WriteAllText(fileName, card.Append("END:VCARD\r\n").ToString(), new UTF8Encoding(false));
        }

        private void Line(StringBuilder card, string name, string property)
        {
            if (this[property] != string.Empty)
                card.Append(name + ":" + Escape(this[property]) + "\r\n");
        }

        private static string Escape(string value) =>
            value.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;").Replace("\r\n", "\\n").Replace("\n", "\\n");
    }

    public class MapiContactNamePropertySet { public string DisplayName { get; set; } }

    public class MapiContactProfessionalPropertySet { public string CompanyName { get; set; } public string Title { get; set; } }

    public class MapiContactPersonalInfoPropertySet { public string BusinessHomePage { get; set; } }

    public class MapiContactElectronicAddressPropertySet
    {
        public MapiContactElectronicAddress Email1 { get; set; }
        public MapiContactElectronicAddress Email2 { get; set; }
        public MapiContactElectronicAddress Email3 { get; set; }
        public MapiContactElectronicAddress BusinessFax { get; set; }
    }

    public class MapiContactElectronicAddress { public string EmailAddress { get; set; } public string FaxNumber { get; set; } }

    public class MapiContactPhysicalAddressPropertySet
    {
        public MapiContactPhysicalAddress WorkAddress { get; set; }
        public MapiContactPhysicalAddress HomeAddress { get; set; }
    }

    public class MapiContactPhysicalAddress { public string Address { get; set; } }

    public class MapiContactTelephonePropertySet
    {
        public string BusinessTelephoneNumber { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string HomeTelephoneNumber { get; set; }
        public string Home2TelephoneNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
    }
}
