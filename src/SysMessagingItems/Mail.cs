namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Mail item of the message store
    /// </summary>
    public class Mail
    {
    }
}
