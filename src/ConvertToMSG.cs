using Aspose.Email.Outlook;

namespace TorviLin
{
    /// <summary>Writes a .msg file for every message of the selected folder and of its subfolders.</summary>
    public class ConvertToMSG : ConvertToEML
    {
        public ConvertToMSG()
        {
            Text = "Export to MSG";
        }

        protected override void WriteMessage(MapiMessage message, string FolderPath)
        {
            message.Save(UniqueFileName(FolderPath, message.Subject, ".msg"));
        }
    }
}
