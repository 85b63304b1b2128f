namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// ID of calendar item in the message store
    /// </summary>
    public class AppointmentID
    {
    }
}
