using System.IO;
using Aspose.Email.Mail;
using Aspose.Email.Outlook;

namespace TorviLin
{
    /// <summary>Writes one mailbox file, named after the folder, for the selected folder and for each of its subfolders.</summary>
    public class ConvertToMBox : ConvertToEML
    {
        public ConvertToMBox()
        {
            Text = "Export to MBOX";
        }

        protected override void WriteMessage(MapiMessage message, string FolderPath)
        {
            Interpret(message).Save(Path.Combine(FolderPath, Path.GetFileName(FolderPath) + ".mbox"), MailSaveFormat.Mbox);
        }
    }
}
