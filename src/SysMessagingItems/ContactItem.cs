namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Contact item of the message store
    /// </summary>
    public class ContactItem
    {
    }
}
