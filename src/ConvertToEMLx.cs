using Aspose.Email.Mail;
using Aspose.Email.Outlook;

namespace TorviLin
{
    /// <summary>Writes an .emlx file for every message of the selected folder and of its subfolders.</summary>
    public class ConvertToEMLx : ConvertToEML
    {
        public ConvertToEMLx()
        {
            Text = "Export to EMLX";
        }

        protected override void WriteMessage(MapiMessage message, string FolderPath)
        {
            Interpret(message).Save(UniqueFileName(FolderPath, message.Subject, ".emlx"), MailSaveFormat.Emlx);
        }
    }
}
