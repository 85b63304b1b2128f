using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read Contact found in the message store
    /// </summary>
    /// <param name="p_objContact">ContactItem</param>
    public delegate void ContactFound(ContactItem p_objContact);
}
