namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Common get parameters for message item
    /// </summary>
    public class GetParams
    {
    }
}
