namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Task item of the message store
    /// </summary>
    public class TaskItem
    {
    }
}
