// Stand-in for DDay.iCal's types DDay.iCal.IICalendarCollection and iCalendarCollection: the
// calendars that iCalendarSerializer.Deserialize reads from one stream.
using System.Collections.Generic;

namespace DDay.iCal
{
    public interface IICalendarCollection : IList<iCalendar>
    {
    }

    public class iCalendarCollection : List<iCalendar>, IICalendarCollection
    {
    }
}
