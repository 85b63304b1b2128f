namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of distribution list item in the message store
    /// </summary>
    public class DistributionListID
    {
    }
}
