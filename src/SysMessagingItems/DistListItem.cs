namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Distribution list item of the message store
    /// </summary>
    public class DistListItem
    {
    }
}
