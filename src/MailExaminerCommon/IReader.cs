namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Base interface to read message store
    /// </summary>
    public interface IReader
    {
    }
}
