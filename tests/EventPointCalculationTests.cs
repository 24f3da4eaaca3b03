using System;
using System.Linq;
using System.Threading;
using ProSekaiEventCalculator.Model;
using Xunit;

namespace ProSekaiEventCalculator.Tests
{
    public class EventPointCalculationTests
    {
        private readonly EventPointCalculation calculation = new EventPointCalculation();

        [Fact]
        public void ReachableTargetIsMetExactlyInTheFewestPlays()
        {
            // With no bonus, 800,000 gives 140 points and 820,000 gives 141: 2 x 141 x 25 + 140 = 7190,
            // which needs the same score and boost level twice.
            var results = calculation.CalculateOptimalCombinations(7190, 0, 800000, 820000, CancellationToken.None);

            Assert.Equal(7190, results.Sum(r => r.TotalEP));
            Assert.All(results, r => Assert.Equal(r.EPPerPlay * r.PlayCount, r.TotalEP));
            Assert.Equal(3, results.Sum(r => r.PlayCount));
        }

        [Fact]
        public void UnreachableTargetGivesNoRow()
        {
            Assert.Empty(calculation.CalculateOptimalCombinations(139, 0, 800000, 820000, CancellationToken.None));
        }

        [Fact]
        public void CancelledTokenThrows()
        {
            var source = new CancellationTokenSource();
            source.Cancel();

            Assert.ThrowsAny<OperationCanceledException>(() =>
                calculation.CalculateOptimalCombinations(841, 0, 800000, 820000, source.Token));
        }

        [Theory]
        [InlineData(0, 100)]
        [InlineData(19999, 100)]
        [InlineData(20000, 101)]
        [InlineData(850000, 142)]
        public void BasePointsAddOnePerFull20000(int score, int expected)
        {
            Assert.Equal(expected, calculation.CalculateBaseEventPoints(score));
        }

        [Theory]
        [InlineData(142, 75.0, 248)]
        [InlineData(140, 0.0, 140)]
        [InlineData(101, 33.5, 134)]
        public void FinalPointsTruncateAfterTheBonus(int basePoints, double bonus, int expected)
        {
            Assert.Equal(expected, calculation.CalculateFinalEventPoints(basePoints, bonus));
        }
    }
}
