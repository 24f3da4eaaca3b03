/*
 * Holds one table row with a score range, FlameBoost level, play count and EPPerPlay, plus
 * read-only properties for display text and a total.
 */
namespace ProSekaiEventCalculator.Model
{
    public class FlattenedFlameRow
    {
        public string ScoreRange { get; set; }

        public int FlameBoost { get; set; }

        public int PlayCount { get; set; }

        public int EPPerPlay { get; set; }

        public string FlameText
        {
            get
            {
                // Appends a fixed suffix, so FlameBoost 3 reads "3불".
                return string.Format("{0}불", FlameBoost);
            }
        }

        public string PlayText
        {
            get
            {
                return string.Format("{0}판", PlayCount);
            }
        }

        public int TotalEP
        {
            get
            {
                // Computed on each read, e.g. 5 plays at 120 gives 600.
                return (PlayCount * EPPerPlay);
            }
        }
    }
}
