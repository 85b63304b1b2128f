namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Journal item of the message store
    /// </summary>
    public class JournalItem
    {
    }
}
