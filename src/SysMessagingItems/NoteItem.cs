namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Note item of the message store
    /// </summary>
    public class NoteItem
    {
    }
}
