/*
 * Holds four strings for day, hour, minute and second. They are set once in the constructor, and
 * because the properties have no setters they cannot change afterwards.
 */
namespace DraviBex.SharedLogic.Entities
{
    public class TimerContainer
    {
        public string Day { get; }
        public string Hour { get; }
        public string Minute { get; }
        public string Second { get; }

        public TimerContainer(string day, string hour, string minute, string second)
        {
            Day = day;
            Hour = hour;
            Minute = minute;
            Second = second;
        }
    }
}
