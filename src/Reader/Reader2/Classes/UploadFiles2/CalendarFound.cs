using TORTEZA.SysMessagingItems;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Delegate to read Calendar found in the message store
    /// </summary>
    /// <param name="p_objAppointment">AppointmentItem</param>
    public delegate void CalendarFound(AppointmentItem p_objAppointment);
}
