using System.Globalization;

namespace SpeedMonitor.Util
{
    public static class LanguageHelper
    {
        /// <summary>
        /// The name of the user's UI culture, such as "zh-CN".
        /// </summary>
        public static string Getlanguage
        {
            get { return CultureInfo.CurrentUICulture.Name; }
        }

        /// <summary>
        /// The two-letter language code of a culture name, such as "zh" for "zh-CN".
        /// </summary>
        public static string GetLanguage(string cultureName)
        {
            return new CultureInfo(cultureName).TwoLetterISOLanguageName;
        }
    }
}
