namespace WeekPlanningControl
{
    /// <summary>
    /// The 48 half-hours of one day (index 0 is 00:00-00:30); -1 marks a half-hour as set
    /// (allowed), 0 as not set.
    /// </summary>
    public class DayPlan
    {
        /// <summary>
        /// One value per half-hour; -1 is set, 0 is not set.
        /// </summary>
        public int[] HalfHours { get; set; }

        public DayPlan()
        {
            HalfHours = new int[48];
        }
    }
}
