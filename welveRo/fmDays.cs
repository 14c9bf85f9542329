using System;
using System.Collections.Generic;

namespace welveRo
{
    /// <summary>
    /// The days of the week on which a custom schedule sends, in the order added; a day added twice
    /// is listed twice.
    /// </summary>
    public class fmDays
    {
        private readonly List<DayOfWeek> days = new List<DayOfWeek>();

        public int Count
        {
            get { return days.Count; }
        }

        public DayOfWeek this[int index]
        {
            get { return days[index]; }
        }

        public void Add(DayOfWeek Day)
        {
            days.Add(Day);
        }
    }
}
