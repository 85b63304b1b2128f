namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Parameters to create the reader instance
    /// </summary>
    public class CreateParam
    {
    }
}
