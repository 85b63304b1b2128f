namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of contact item in the message store
    /// </summary>
    public class ContactID
    {
    }
}
