namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of note item in the message store
    /// </summary>
    public class NoteID
    {
    }
}
