using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read Journal found in the message store
    /// </summary>
    /// <param name="p_objJournal">JournalItem</param>
    public delegate void JournalFound(JournalItem p_objJournal);
}
