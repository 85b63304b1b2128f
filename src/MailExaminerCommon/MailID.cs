namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of mail item in the message store
    /// </summary>
    public class MailID
    {
    }
}
