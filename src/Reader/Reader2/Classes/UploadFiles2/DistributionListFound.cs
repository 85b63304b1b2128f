using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read distribution list found in the message store
    /// </summary>
    /// <param name="p_objDistList">DistListItem</param>
    public delegate void DistributionListFound(DistListItem p_objDistList);
}
