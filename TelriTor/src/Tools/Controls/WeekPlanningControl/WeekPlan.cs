namespace WeekPlanningControl
{
    /// <summary>
    /// A week of half-hours: DayPlans[0] is Monday … DayPlans[6] Sunday.
    /// </summary>
    public class WeekPlan
    {
        /// <summary>
        /// The seven days, Monday first.
        /// </summary>
        public DayPlan[] DayPlans { get; set; }

        public WeekPlan()
        {
            DayPlans = new DayPlan[7];
            for (int i = 0; i < DayPlans.Length; i++)
                DayPlans[i] = new DayPlan();
        }
    }
}
