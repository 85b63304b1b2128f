namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of task item in the message store
    /// </summary>
    public class TaskID
    {
    }
}
