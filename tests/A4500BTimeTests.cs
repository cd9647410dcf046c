/*
 * Checks the weekly clock type with xunit: decoding four bytes into hour, minute, second and day,
 * zero-padded text, one-second ticks with carries, and the day read from the computer clock.
 * Instances are built from bytes or property setters, then read back through properties or
 * Description.
 */
using System;
using Xunit;

namespace TimerSetup
{
    public class A4500BTimeTests
    {
        [Theory]
        [InlineData(new Byte[] { 7, 5, 9, 1 }, 7, 5, 9, 1)]
        [InlineData(new Byte[] { 7, 5, 9 }, 0, 0, 0, 0)]
        public void DecodesFourBytesAndIgnoresAnyOtherLength(Byte[] bytes, int hour, int minute, int second, int day)
        {
            A4500BTime t = new A4500BTime(bytes);
            Assert.Equal(new int[] { hour, minute, second, day }, new int[] { t.Hour, t.Minute, t.Second, (int)t.Day });
        }

        [Fact]
        public void DescriptionPadsFieldsToTwoDigits()
        {
            A4500BTime t = new A4500BTime { Hour = 7, Minute = 5, Second = 9, Day = A4500BTime.enumDay.Monday };
            Assert.Equal("Monday 07:05:09", t.Description);
        }

        [Fact]
        public void TickWalksAWeekAndWrapsSundayToMonday()
        {
            A4500BTime t = new A4500BTime(new Byte[] { 0, 0, 0, 1 });
            string[] days = { "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "Monday" };
            foreach (string day in days)
            {
                // 86400 ticks make one day, so each pass should land on the next midnight, and the
                // seventh wraps Sunday to Monday.
                for (int i = 0; i < 24 * 60 * 60; i++)
                {
                    t.Tick();
                }
                Assert.Equal(day + " 00:00:00", t.Description);
            }
        }

        [Theory]
        [InlineData(new Byte[] { 10, 20, 30, 3 }, "Wednesday 10:20:31")]
        [InlineData(new Byte[] { 10, 20, 59, 3 }, "Wednesday 10:21:00")]
        [InlineData(new Byte[] { 10, 59, 59, 3 }, "Wednesday 11:00:00")]
        [InlineData(new Byte[] { 23, 59, 59, 0 }, "0 00:00:00")]
        public void TickCarriesOnlyAsFarAsNeeded(Byte[] bytes, string expected)
        {
            A4500BTime t = new A4500BTime(bytes);
            t.Tick();
            Assert.Equal(expected, t.Description);
        }

        [Fact]
        public void NowHasTheDayOfThisComputersClock()
        {
            // Compares day names, since the two day types differ.
            Assert.Equal(DateTime.Now.DayOfWeek.ToString(), A4500BTime.Now().Day.ToString());
        }
    }
}
