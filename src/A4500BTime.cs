/*
 * Holds a time of week (day plus hour, minute and second as bytes), built from a 4-byte array or
 * from the local clock. Tick advances it one second, carrying into minutes, hours and days, and
 * Description formats it as text. Starting from valid values, repeated Tick calls keep it a valid
 * time of week.
 */
using System;

namespace TimerSetup
{
    public class A4500BTime
    {
        public A4500BTime()
        {
        }
        /// <summary>
        /// Reads hour, minute, second and day in that order. Any length other than four leaves
        /// every property at its default, with Day 0, which is no named day. Values are not
        /// range-checked.
        /// </summary>
        public A4500BTime(Byte[] bytes)
        {
            if(bytes.Length == 4)
            {
                Hour = bytes[0];
                Minute = bytes[1];
                Second = bytes[2];
                Day = (enumDay)(bytes[3]);
            }
        }
        /// <summary>
        /// Numbered 1 to 7 from Monday, matching the fourth constructor byte.
        /// </summary>
        public enum enumDay
        {
            Monday = 1,
            Tuesday = 2,
            Wednesday = 3,
            Thursday = 4,
            Friday = 5,
            Saturday = 6,
            Sunday = 7
        }

        public byte Hour { get; set; }
        public byte Minute { get; set; }
        public byte Second { get; set; }
        public enumDay Day { get; set; }

        public string Description
        {
            // Example: Friday, 7, 5, 9 gives "Friday 07:05:09".
            get { return Day.ToString() + " " + Hour.ToString("00") + ":" + Minute.ToString("00") + ":" + Second.ToString("00"); }
        }

        public void Tick()
        {
            // Carries like an odometer: Saturday 23:59:59 becomes Sunday 00:00:00, and Sunday
            // 23:59:59 wraps to Monday 00:00:00.
            if (Second == 59)
            {
                Second = 0;
                if (Minute == 59)
                {
                    Minute = 0;
                    if (Hour == 23)
                    {
                        Hour = 0;
                        // A Day outside 1 to 7 matches no case and stays as it is while the time
                        // rolls over to 00:00:00.
                        switch (Day)
                        {
                            case enumDay.Sunday:
                                Day = enumDay.Monday;
                                break;
                            case enumDay.Monday:
                                Day = enumDay.Tuesday;
                                break;
                            case enumDay.Tuesday:
                                Day = enumDay.Wednesday;
                                break;
                            case enumDay.Wednesday:
                                Day = enumDay.Thursday;
                                break;
                            case enumDay.Thursday:
                                Day = enumDay.Friday;
                                break;
                            case enumDay.Friday:
                                Day = enumDay.Saturday;
                                break;
                            case enumDay.Saturday:
                                Day = enumDay.Sunday;
                                break;
                        }
                    }
                    else
                    {
                        Hour++;
                    }
                }
                else
                {
                    Minute++;
                }
            }
            else
            {
                Second++;
            }
            
        }
        public static A4500BTime Now()
        {
            DateTime d = DateTime.Now;
            // The byte casts lose nothing, since DateTime hour, minute and second all fall within
            // 0 to 59.
            A4500BTime t = new A4500BTime { Hour = (Byte)(d.Hour), Minute = (Byte)(d.Minute), Second = (Byte)(d.Second) };
            // Mapped case by case because DayOfWeek numbers Sunday as 0 and Saturday as 6, so a
            // plain cast would give a different day than enumDay expects.
            switch(d.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    t.Day = enumDay.Friday;
                    break;
                case DayOfWeek.Monday:
                    t.Day = enumDay.Monday;
                    break;
                case DayOfWeek.Saturday:
                    t.Day = enumDay.Saturday;
                    break;
                case DayOfWeek.Sunday:
                    t.Day = enumDay.Sunday;
                    break;
                case DayOfWeek.Thursday:
                    t.Day = enumDay.Thursday;
                    break;
                case DayOfWeek.Tuesday:
                    t.Day = enumDay.Tuesday;
                    break;
                case DayOfWeek.Wednesday:
                    t.Day = enumDay.Wednesday;
                    break;
            }
            return t;
        }
    }
}
