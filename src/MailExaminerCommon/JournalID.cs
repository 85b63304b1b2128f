namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of journal item in the message store
    /// </summary>
    public class JournalID
    {
    }
}
