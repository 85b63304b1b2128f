using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read Note found in the message store
    /// </summary>
    /// <param name="p_objNote">NoteItem</param>
    public delegate void NoteFound(NoteItem p_objNote);
}
