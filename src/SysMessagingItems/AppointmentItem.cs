namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Calendar item of the message store
    /// </summary>
    public class AppointmentItem
    {
    }
}
