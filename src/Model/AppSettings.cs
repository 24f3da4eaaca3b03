/*
 * Plain settings object for the event-point goal, bonus, score bounds, theme and language.
 * GetDefault supplies starting values when none are stored.
 */
namespace ProSekaiEventCalculator.Model
{
    public class AppSettings
    {
        public int CurrentEventPoints { get; set; }
        public int TargetEventPoints { get; set; }
        public double EventBonus { get; set; }
        public int MinScore { get; set; }
        public int MaxScore { get; set; }
        public string LastSelectedTheme { get; set; }
        public string SelectedLanguage { get; set; } // ko-KR 또는 en-US

        // 기본값 생성 메서드
        public static AppSettings GetDefault()
        {
            // Each call builds a new object, so a caller can change it without affecting any other
            // copy.
            return new AppSettings
            {
                CurrentEventPoints = 0,
                TargetEventPoints = 100000,
                EventBonus = 75.0,
                MinScore = 800000,
                MaxScore = 1000000,
                LastSelectedTheme = null,
                SelectedLanguage = "ko-KR" // 기본 언어는 한국어
            };
        }
    }
}
