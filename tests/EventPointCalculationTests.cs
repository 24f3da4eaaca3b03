/*
 * Tests EventPointCalculation and GroupedPlayResult. The search must reach the needed points
 * exactly in the fewest plays, return nothing when no combination fits, and throw on a cancelled
 * token. Grouping must keep the total and place zero-boost plays into 20,000-wide score-range
 * rows. Two point formulas are pinned with single values.
 */
using System;
using System.Linq;
using System.Threading;
using ProSekaiEventCalculator.Model;
using Xunit;

namespace ProSekaiEventCalculator.Tests
{
    public class EventPointCalculationTests
    {
        /// <summary>
        /// One shared field is enough, because xUnit builds a new class instance for each test.
        /// </summary>
        private readonly EventPointCalculation calculation = new EventPointCalculation();

        [Fact]
        public void ReachableTargetIsMetExactlyInTheFewestPlays()
        {
            // With no bonus, 800,000 gives 140 points and 820,000 gives 141: 2 x 141 x 25 + 140 = 7190,
            // which needs the same score and boost level twice.
            var results = calculation.CalculateOptimalCombinations(7190, 0, 800000, 820000, CancellationToken.None);

            Assert.Equal(7190, results.Sum(r => r.TotalEP));
            Assert.All(results, r => Assert.Equal(r.EPPerPlay * r.PlayCount, r.TotalEP));
            // Sums PlayCount over the rows, so two plays in one row and one in another count as
            // three.
            Assert.Equal(3, results.Sum(r => r.PlayCount));
        }

        [Fact]
        public void UnreachableTargetGivesNoRow()
        {
            // 139 is less than one play at the lowest score, so no combination fits; the result is
            // an empty list, not an exception.
            Assert.Empty(calculation.CalculateOptimalCombinations(139, 0, 800000, 820000, CancellationToken.None));
        }

        [Fact]
        public void CancelledTokenThrows()
        {
            var source = new CancellationTokenSource();
            source.Cancel();

            // ThrowsAny also accepts subclasses such as TaskCanceledException.
            Assert.ThrowsAny<OperationCanceledException>(() =>
                calculation.CalculateOptimalCombinations(841, 0, 800000, 820000, source.Token));
        }

        [Fact]
        public void ResultRowsAddUpToThePointsNeeded()
        {
            // The main window's defaults: 0 current and 100,000 target points, 75% and 800,000 to 1,000,000.
            var rows = GroupedPlayResult.FromPlayResults(
                calculation.CalculateOptimalCombinations(100000, 75, 800000, 1000000, CancellationToken.None));

            Assert.NotEmpty(rows);
            // Grouping must keep the sum, so the merged rows still add up to the 100,000 asked
            // for.
            Assert.Equal(100000, rows.Sum(r => r.TotalEP));
        }

        [Fact]
        public void ZeroBoostPlaysFillTheRangesFirstRowOrOneOfTheirOwn()
        {
            // Ranges are 20,000 wide, so 850,000 and 840,000 share 840,000~859,999 while 800,000
            // falls in a range of its own.
            var rows = GroupedPlayResult.FromPlayResults(new[]
            {
                new PlayResult { Score = 850000, FlameBoost = 3, PlayCount = 1, EPPerPlay = 3720, TotalEP = 3720 },
                new PlayResult { Score = 840000, FlameBoost = 5, PlayCount = 1, EPPerPlay = 6200, TotalEP = 6200 },
                new PlayResult { Score = 840000, FlameBoost = 0, PlayCount = 2, EPPerPlay = 248, TotalEP = 496 },
                new PlayResult { Score = 800000, FlameBoost = 0, PlayCount = 1, EPPerPlay = 245, TotalEP = 245 },
            });

            Assert.Equal(3, rows.Count);
            // 4216 = 3720 from the boost-3 play plus 2 × 248 from the zero-boost plays, which
            // joined the range's first row.
            Assert.Equal(("840,000~859,999", 3, 1, 248, 2, 4216),
                (rows[0].ScoreRange, rows[0].FlameUsed, rows[0].PlayCountWithFlame, rows[0].EPPerPlay0Flame, rows[0].PlayCount0Flame, rows[0].TotalEP));
            // The second boosted row in the same range takes no zero-boost plays.
            Assert.Equal(("840,000~859,999", 5, 0, 6200), (rows[1].ScoreRange, rows[1].FlameUsed, rows[1].PlayCount0Flame, rows[1].TotalEP));
            // No boosted play lies in this range, so the zero-boost play forms its own row with
            // FlameUsed 0.
            Assert.Equal(("800,000~819,999", 0, 0, 245, 1, 245),
                (rows[2].ScoreRange, rows[2].FlameUsed, rows[2].PlayCountWithFlame, rows[2].EPPerPlay0Flame, rows[2].PlayCount0Flame, rows[2].TotalEP));
        }

        [Theory]
        [InlineData(19999, 100)]
        [InlineData(850000, 142)]
        public void BasePointsAddOnePerFull20000(int score, int expected)
        {
            // 19,999 is short of one full step, so it gives the base 100; 850,000 holds 42 full
            // steps, giving 142.
            Assert.Equal(expected, calculation.CalculateBaseEventPoints(score));
        }

        [Fact]
        public void FinalPointsTruncateAfterTheBonus()
        {
            // 142 × 1.75 = 248.5, which is cut to 248 rather than rounded.
            Assert.Equal(248, calculation.CalculateFinalEventPoints(142, 75.0));
        }
    }
}
