namespace ProSekaiEventCalculator.Resources.Localization {
    /// <summary>
    ///   指定された言語に対してローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ProSekaiEventCalculator.Resources.Localization.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索の
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }
        
        public static string BaseInfoFormat {
            get {
                return ResourceManager.GetString("BaseInfoFormat", resourceCulture);
            }
        }
        
        public static string BasicSongDescription {
            get {
                return ResourceManager.GetString("BasicSongDescription", resourceCulture);
            }
        }
        
        public static string BasicSongInfo {
            get {
                return ResourceManager.GetString("BasicSongInfo", resourceCulture);
            }
        }
        
        public static string Calculate {
            get {
                return ResourceManager.GetString("Calculate", resourceCulture);
            }
        }
        
        public static string CalculationMethod {
            get {
                return ResourceManager.GetString("CalculationMethod", resourceCulture);
            }
        }
        
        public static string CalculationTips {
            get {
                return ResourceManager.GetString("CalculationTips", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string Credits {
            get {
                return ResourceManager.GetString("Credits", resourceCulture);
            }
        }
        
        public static string CurrentEventPoints {
            get {
                return ResourceManager.GetString("CurrentEventPoints", resourceCulture);
            }
        }
        
        public static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        public static string EventBonus {
            get {
                return ResourceManager.GetString("EventBonus", resourceCulture);
            }
        }
        
        public static string FlameEPColumn {
            get {
                return ResourceManager.GetString("FlameEPColumn", resourceCulture);
            }
        }
        
        public static string FlamePlayColumn {
            get {
                return ResourceManager.GetString("FlamePlayColumn", resourceCulture);
            }
        }
        
        public static string FlameUnit {
            get {
                return ResourceManager.GetString("FlameUnit", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string HelpTitle {
            get {
                return ResourceManager.GetString("HelpTitle", resourceCulture);
            }
        }
        
        public static string Japanese {
            get {
                return ResourceManager.GetString("Japanese", resourceCulture);
            }
        }
        
        public static string Korean {
            get {
                return ResourceManager.GetString("Korean", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string LanguageEnglish {
            get {
                return ResourceManager.GetString("LanguageEnglish", resourceCulture);
            }
        }
        
        public static string LanguageJapanese {
            get {
                return ResourceManager.GetString("LanguageJapanese", resourceCulture);
            }
        }
        
        public static string LanguageKorean {
            get {
                return ResourceManager.GetString("LanguageKorean", resourceCulture);
            }
        }
        
        public static string LoadingMessage {
            get {
                return ResourceManager.GetString("LoadingMessage", resourceCulture);
            }
        }
        
        public static string LoadingMessage1 {
            get {
                return ResourceManager.GetString("LoadingMessage1", resourceCulture);
            }
        }
        
        public static string LoadingMessage2 {
            get {
                return ResourceManager.GetString("LoadingMessage2", resourceCulture);
            }
        }
        
        public static string LoadingMessage3 {
            get {
                return ResourceManager.GetString("LoadingMessage3", resourceCulture);
            }
        }
        
        public static string LoadingMessage4 {
            get {
                return ResourceManager.GetString("LoadingMessage4", resourceCulture);
            }
        }
        
        public static string LoadingTitle {
            get {
                return ResourceManager.GetString("LoadingTitle", resourceCulture);
            }
        }
        
        public static string MaxScore {
            get {
                return ResourceManager.GetString("MaxScore", resourceCulture);
            }
        }
        
        public static string MinScore {
            get {
                return ResourceManager.GetString("MinScore", resourceCulture);
            }
        }
        
        public static string ProgramUsage {
            get {
                return ResourceManager.GetString("ProgramUsage", resourceCulture);
            }
        }
        
        public static string RequiredEPFormat {
            get {
                return ResourceManager.GetString("RequiredEPFormat", resourceCulture);
            }
        }
        
        public static string RequiredEventPoints {
            get {
                return ResourceManager.GetString("RequiredEventPoints", resourceCulture);
            }
        }
        
        public static string ResultExplanation {
            get {
                return ResourceManager.GetString("ResultExplanation", resourceCulture);
            }
        }
        
        public static string ResultHeader {
            get {
                return ResourceManager.GetString("ResultHeader", resourceCulture);
            }
        }
        
        public static string ResultTitle {
            get {
                return ResourceManager.GetString("ResultTitle", resourceCulture);
            }
        }
        
        public static string ScoreColumn {
            get {
                return ResourceManager.GetString("ScoreColumn", resourceCulture);
            }
        }
        
        public static string ScoreRangeDescription {
            get {
                return ResourceManager.GetString("ScoreRangeDescription", resourceCulture);
            }
        }
        
        public static string ScoreRangeSetting {
            get {
                return ResourceManager.GetString("ScoreRangeSetting", resourceCulture);
            }
        }
        
        public static string ScoreRangeSettings {
            get {
                return ResourceManager.GetString("ScoreRangeSettings", resourceCulture);
            }
        }
        
        public static string TargetEventPoints {
            get {
                return ResourceManager.GetString("TargetEventPoints", resourceCulture);
            }
        }
        
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        public static string ThemeAkiyamaMizuki {
            get {
                return ResourceManager.GetString("ThemeAkiyamaMizuki", resourceCulture);
            }
        }
        
        public static string ThemeAoyagiToya {
            get {
                return ResourceManager.GetString("ThemeAoyagiToya", resourceCulture);
            }
        }
        
        public static string ThemeAsahinaMafuyu {
            get {
                return ResourceManager.GetString("ThemeAsahinaMafuyu", resourceCulture);
            }
        }
        
        public static string ThemeAutumn {
            get {
                return ResourceManager.GetString("ThemeAutumn", resourceCulture);
            }
        }
        
        public static string ThemeAzusawaKohane {
            get {
                return ResourceManager.GetString("ThemeAzusawaKohane", resourceCulture);
            }
        }
        
        public static string ThemeHanasatoMinori {
            get {
                return ResourceManager.GetString("ThemeHanasatoMinori", resourceCulture);
            }
        }
        
        public static string ThemeHatsuneMiku {
            get {
                return ResourceManager.GetString("ThemeHatsuneMiku", resourceCulture);
            }
        }
        
        public static string ThemeHinomoriShiho {
            get {
                return ResourceManager.GetString("ThemeHinomoriShiho", resourceCulture);
            }
        }
        
        public static string ThemeHinomoriShizuku {
            get {
                return ResourceManager.GetString("ThemeHinomoriShizuku", resourceCulture);
            }
        }
        
        public static string ThemeHoshinoIchika {
            get {
                return ResourceManager.GetString("ThemeHoshinoIchika", resourceCulture);
            }
        }
        
        public static string ThemeKagamineLen {
            get {
                return ResourceManager.GetString("ThemeKagamineLen", resourceCulture);
            }
        }
        
        public static string ThemeKagamineRin {
            get {
                return ResourceManager.GetString("ThemeKagamineRin", resourceCulture);
            }
        }
        
        public static string ThemeKAITO {
            get {
                return ResourceManager.GetString("ThemeKAITO", resourceCulture);
            }
        }
        
        public static string ThemeKamishiroRui {
            get {
                return ResourceManager.GetString("ThemeKamishiroRui", resourceCulture);
            }
        }
        
        public static string ThemeKiritaniHaruka {
            get {
                return ResourceManager.GetString("ThemeKiritaniHaruka", resourceCulture);
            }
        }
        
        public static string ThemeKusanagiNene {
            get {
                return ResourceManager.GetString("ThemeKusanagiNene", resourceCulture);
            }
        }
        
        public static string ThemeMegurineLuka {
            get {
                return ResourceManager.GetString("ThemeMegurineLuka", resourceCulture);
            }
        }
        
        public static string ThemeMEIKO {
            get {
                return ResourceManager.GetString("ThemeMEIKO", resourceCulture);
            }
        }
        
        public static string ThemeMochizukiHonami {
            get {
                return ResourceManager.GetString("ThemeMochizukiHonami", resourceCulture);
            }
        }
        
        public static string ThemeMomoiAiri {
            get {
                return ResourceManager.GetString("ThemeMomoiAiri", resourceCulture);
            }
        }
        
        public static string ThemeOtoriEmu {
            get {
                return ResourceManager.GetString("ThemeOtoriEmu", resourceCulture);
            }
        }
        
        public static string ThemeShinonomeAkito {
            get {
                return ResourceManager.GetString("ThemeShinonomeAkito", resourceCulture);
            }
        }
        
        public static string ThemeShinonomeEna {
            get {
                return ResourceManager.GetString("ThemeShinonomeEna", resourceCulture);
            }
        }
        
        public static string ThemeShiraishiAn {
            get {
                return ResourceManager.GetString("ThemeShiraishiAn", resourceCulture);
            }
        }
        
        public static string ThemeSpring {
            get {
                return ResourceManager.GetString("ThemeSpring", resourceCulture);
            }
        }
        
        public static string ThemeSummer {
            get {
                return ResourceManager.GetString("ThemeSummer", resourceCulture);
            }
        }
        
        public static string ThemeTenmaSaki {
            get {
                return ResourceManager.GetString("ThemeTenmaSaki", resourceCulture);
            }
        }
        
        public static string ThemeTenmaTsukasa {
            get {
                return ResourceManager.GetString("ThemeTenmaTsukasa", resourceCulture);
            }
        }
        
        public static string ThemeWinter {
            get {
                return ResourceManager.GetString("ThemeWinter", resourceCulture);
            }
        }
        
        public static string ThemeYoisakiKanade {
            get {
                return ResourceManager.GetString("ThemeYoisakiKanade", resourceCulture);
            }
        }
        
        public static string TipEventBonus {
            get {
                return ResourceManager.GetString("TipEventBonus", resourceCulture);
            }
        }
        
        public static string TipNarrowRange {
            get {
                return ResourceManager.GetString("TipNarrowRange", resourceCulture);
            }
        }
        
        public static string TipScoreDiff {
            get {
                return ResourceManager.GetString("TipScoreDiff", resourceCulture);
            }
        }
        
        public static string TotalEPColumn {
            get {
                return ResourceManager.GetString("TotalEPColumn", resourceCulture);
            }
        }
        
        public static string ZeroFlameEPColumn {
            get {
                return ResourceManager.GetString("ZeroFlameEPColumn", resourceCulture);
            }
        }
        
        public static string ZeroFlamePlayColumn {
            get {
                return ResourceManager.GetString("ZeroFlamePlayColumn", resourceCulture);
            }
        }
    }
}
