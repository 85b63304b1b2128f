namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of folder in the message store
    /// </summary>
    public class FolderID
    {
    }
}
