using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read Task found in the message store
    /// </summary>
    /// <param name="p_objTask">TaskItem</param>
    public delegate void TaskFound(TaskItem p_objTask);
}
