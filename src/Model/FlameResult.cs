/*
 * Pairs a play count with the EPPerPlay value for each play.
 */
namespace ProSekaiEventCalculator.Model
{
    public class FlameResult
    {
        public int PlayCount { get; set; }
        public int EPPerPlay { get; set; }
    }
}
