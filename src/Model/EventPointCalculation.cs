/*
 * Works out how to reach an exact event-point target with the fewest plays. Scores in the given
 * range, in steps of 10000, are turned into per-play points by the base formula and the bonus
 * percentage. Each score is then tried at six boost multipliers in a table keyed by exact point
 * total. The winning combination becomes PlayResult items, merged by 20000-wide score range and
 * boost, and GroupedPlayResult can fold those into table rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ProSekaiEventCalculator.Model
{
    public class EventPointCalculation
    {
        /// <summary>
        /// Multiplier for each boost level: index 2 means ×10 points per play.
        /// </summary>
        private readonly int[] flameMultipliers = { 1, 5, 10, 15, 20, 25 };

        public int CalculateBaseEventPoints(int score)
        {
            if (score < 20000)
                return 100;
            // One point per full 20000 on top of 100, e.g. 850000 → 100 + 42 = 142; scores under
            // 20000 get the flat 100.
            return 100 + (score / 20000);
        }

        public int CalculateFinalEventPoints(int basePoints, double bonusPercentage)
        {
            double bonusMultiplier = 1 + (bonusPercentage / 100.0);
            // The bonus is a percentage and the result is floored, e.g. 142 at 75 → 142 × 1.75 =
            // 248.5 → 248.
            return (int)Math.Floor(basePoints * bonusMultiplier);
        }

        public List<PlayResult> CalculateOptimalCombinations(int targetEP, double bonusPercentage,
                                                             int minScore, int maxScore, CancellationToken cancellationToken)
        {
            // Checked here and inside every loop, so a cancel throws OperationCanceledException
            // instead of returning partial results.
            cancellationToken.ThrowIfCancellationRequested();

            var results = new List<PlayResult>();

            // 메모이제이션을 위한 캐시 딕셔너리 생성
            var scorePointsCache = new Dictionary<int, int>();

            // 모든 가능한 점수별 이벤트 포인트 미리 계산
            for (int score = minScore; score <= maxScore; score += 10000)
            {
                cancellationToken.ThrowIfCancellationRequested();

                // The defaults 800000–1000000 give 21 scores. A maxScore off the 10000 grid is
                // never tried, and minScore above maxScore leaves the cache empty and the result
                // list empty.
                int basePoints = CalculateBaseEventPoints(score);
                int finalPoints = CalculateFinalEventPoints(basePoints, bonusPercentage);
                scorePointsCache[score] = finalPoints;
            }

            // Maps each reachable total up to targetEP to the combination with the fewest plays
            // found so far; unreached totals have no key.
            Dictionary<int, List<(int score, int flameIndex, int plays)>> dp =
                new Dictionary<int, List<(int, int, int)>>();

            // The empty combination at 0 seeds every other total.
            dp[0] = new List<(int, int, int)>();

            // 각 목표 EP에 대해 최적의 조합 찾기
            foreach (var scoreCachePair in scorePointsCache)
            {
                int score = scoreCachePair.Key;
                int scorePoint = scoreCachePair.Value;

                for (int flameIndex = 0; flameIndex < flameMultipliers.Length; flameIndex++)
                {
                    int pointWithFlame = scorePoint * flameMultipliers[flameIndex];

                    // Visits the totals in ascending order as they stand, so a total reached in
                    // this pass extends again and one score and boost level can be played many times.
                    for (int prevPoints = 0; prevPoints <= targetEP; prevPoints++)
                    {
                        // Runs targetEP + 1 times per score and boost: 21 scores × 6 boosts ×
                        // 100001 is about 12.6 million steps for a 100000 target.
                        cancellationToken.ThrowIfCancellationRequested();

                        if (!dp.TryGetValue(prevPoints, out var prevCombinations))
                            continue;
                        int totalPoints = prevPoints + pointWithFlame;

                        if (totalPoints <= targetEP)
                        {
                            // A copy, so the list stored under prevPoints stays unchanged.
                            var newCombinations = new List<(int score, int flameIndex, int plays)>(prevCombinations);

                            // 이미 같은 점수-불 조합이 있는지 확인
                            var existing = newCombinations.FirstOrDefault(c =>
                                c.score == score && c.flameIndex == flameIndex);

                            // FirstOrDefault gives (0,0,0) on no match; stored entries have at
                            // least one play, so they never equal it.
                            if (!existing.Equals(default((int, int, int))))
                            {
                                // 있으면 횟수 증가
                                newCombinations.Remove(existing);
                                newCombinations.Add((score, flameIndex, existing.plays + 1));
                            }
                            else
                            {
                                // 없으면 새로 추가
                                newCombinations.Add((score, flameIndex, 1));
                            }

                            // Only strictly fewer plays replaces an entry, so on a tie the first
                            // combination stays.
                            if (!dp.ContainsKey(totalPoints) ||
                                GetTotalPlays(newCombinations) < GetTotalPlays(dp[totalPoints]))
                            {
                                dp[totalPoints] = newCombinations;
                            }
                        }
                    }
                }
            }

            // 결과 생성
            if (dp.ContainsKey(targetEP))
            {
                // Skipped when no combination hits targetEP exactly, which gives an empty result;
                // a target of 0 also yields nothing, as its combination is empty.
                foreach (var (score, flameIndex, plays) in dp[targetEP])
                {
                    int scorePoint = scorePointsCache[score];
                    // e.g. 248 at index 2 for 3 plays: 248 × 10 × 3 = 7440.
                    int totalPoint = scorePoint * flameMultipliers[flameIndex] * plays;

                    results.Add(new PlayResult
                    {
                        Score = score,
                        FlameBoost = flameIndex,
                        PlayCount = plays,
                        TotalEP = totalPoint,
                        EPPerPlay = scorePoint * flameMultipliers[flameIndex]
                    });
                }

                results = results.OrderByDescending(r => r.TotalEP).ToList();
            }

            // 점수 구간별로 그룹화
            var groupedResults = results
                .GroupBy(r => new {
                    ScoreRange = r.ScoreRange,
                    FlameBoost = r.FlameBoost
                })
                .Select(g => new PlayResult
                {
                    Score = g.Min(x => x.Score),
                    FlameBoost = g.Key.FlameBoost,
                    PlayCount = g.Sum(x => x.PlayCount),
                    TotalEP = g.Sum(x => x.TotalEP),
                    EPPerPlay = g.First().EPPerPlay
                })
                .OrderByDescending(r => r.TotalEP)
                .ToList();

            // Scores step by 10000 within 20000-wide ranges, so 840000 and 850000 share a group.
            // The group takes the lower score, sums plays and EP, and keeps the first entry's
            // per-play EP.
            return groupedResults;
        }

        private int GetTotalPlays(List<(int score, int flameIndex, int plays)> combinations)
        {
            // 3 plays at one boost and 2 at another count as 5.
            return combinations.Sum(c => c.plays);
        }
    }

    public class PlayResult
    {
        public int Score { get; set; }
        /// <summary>
        /// Holds the boost index (0–5), not the multiplier.
        /// </summary>
        public int FlameBoost { get; set; }
        public int PlayCount { get; set; }
        public int TotalEP { get; set; }
        public int EPPerPlay { get; set; }

        /// <summary>
        /// The 20000-wide bracket that holds Score, so 850000 shows as 840,000~859,999.
        /// </summary>
        public string ScoreRange => $"{(Score / 20000) * 20000:N0}~{((Score / 20000) * 20000) + 19999:N0}";
        /// <summary>
        /// Uses a fixed unit here, while GroupedPlayResult.FlameText reads its unit from the
        /// localization helper.
        /// </summary>
        public string DisplayText => $"{ScoreRange}점 × {FlameBoost}불";
        public string FlameText => $"{FlameBoost}불";
    }

    public class GroupedPlayResult
    {
        public string ScoreRange { get; set; }
        public int EPPerPlay0Flame { get; set; }
        public int PlayCount0Flame { get; set; }
        public int EPPerPlayWithFlame { get; set; }
        public int PlayCountWithFlame { get; set; }
        public int FlameUsed { get; set; }
        public int TotalEP { get; set; }
        /// <summary>
        /// Shows "-" for a row that holds only 0-boost plays.
        /// </summary>
        public string FlameText => FlameUsed > 0 ?
        $"{FlameUsed}{ProSekaiEventCalculator.Helpers.LocalizationHelper.Instance["FlameUnit"]}" : "-";

        /// <summary>
        /// Makes a row for each score range and boost level above 0. The range's 0-boost plays fill
        /// its first row, or a row of their own where the range has no boost.
        /// </summary>
        public static List<GroupedPlayResult> FromPlayResults(IEnumerable<PlayResult> results)
        {
            var rows = new List<GroupedPlayResult>();
            foreach (var range in results.GroupBy(r => r.ScoreRange))
            {
                var rangeRows = range.Where(r => r.FlameBoost > 0).Select(r => new GroupedPlayResult
                {
                    ScoreRange = range.Key,
                    EPPerPlayWithFlame = r.EPPerPlay,
                    PlayCountWithFlame = r.PlayCount,
                    FlameUsed = r.FlameBoost,
                    TotalEP = r.TotalEP
                }).ToList();

                // Only the first 0-boost entry in a range is used.
                PlayResult zeroFlame = range.FirstOrDefault(r => r.FlameBoost == 0);
                if (zeroFlame != null)
                {
                    if (rangeRows.Count == 0)
                        rangeRows.Add(new GroupedPlayResult { ScoreRange = range.Key });
                    rangeRows[0].EPPerPlay0Flame = zeroFlame.EPPerPlay;
                    rangeRows[0].PlayCount0Flame = zeroFlame.PlayCount;
                    // Adds to the boosted total, e.g. 7440 plus three 0-boost plays of 248 gives
                    // 8184.
                    rangeRows[0].TotalEP += zeroFlame.TotalEP;
                }
                rows.AddRange(rangeRows);
            }
            return rows;
        }
    }
}
