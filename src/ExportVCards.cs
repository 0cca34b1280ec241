using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;

namespace TorviLin
{
    /// <summary>Writes every contact of every folder of the store as a .vcf file into the chosen location.</summary>
    public class ExportVCards : ConvertToEML
    {
        public ExportVCards()
        {
            Text = "Extract Contacts";
        }

        public string PSTFile { get => PSTLocation; set => PSTLocation = value; }

        protected override string SubFolderPath(string FolderPath, FolderInfo subFolder)
        {
            return FolderPath;
        }

        protected override void WriteMessage(MapiMessage message, string FolderPath)
        {
            MapiContact contact = message.ToMapiMessageItem() as MapiContact;
            if (contact != null)
                contact.SaveVCard(UniqueFileName(FolderPath, contact.NameInfo.DisplayName, ".vcf"));
        }
    }
}
