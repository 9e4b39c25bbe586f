/*
 * Checks which labels the title model yields when the thread's UI culture is switched to a given
 * culture, and restores the caller's culture afterwards.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using SpeedMonitor.Util;
using SpeedMonitorClient.ViewModel;
using Xunit;

namespace SpeedMonitorClient.Tests
{
    /// <summary>
    /// The More page's labels, picked as MoreViewModel picks them: by the user's language.
    /// </summary>
    public class MorePageLabelTests
    {
        static TitleModel LabelsFor(string culture)
        {
            // Saved so that later tests on this thread keep their original culture.
            var userCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                // Getlanguage is read only after the culture has been set.
                return ProductService.GetTitleModel(LanguageHelper.GetLanguage(LanguageHelper.Getlanguage));
            }
            finally
            {
                // Runs even when the lookup throws, as it does in the it-IT test.
                Thread.CurrentThread.CurrentUICulture = userCulture;
            }
        }

        [Fact]
        public void SupportedCultureGivesItsLanguage()
        {
            var labels = LabelsFor("zh-CN");
            Assert.Equal("开发者", labels.Developer);
            Assert.Equal("我们的产品", labels.OurProducts);
        }

        [Fact]
        public void UnsupportedCultureHasNoLabels()
        {
            // Italian has no label set, so the lookup throws rather than falling back.
            Assert.Throws<KeyNotFoundException>(() => LabelsFor("it-IT"));
        }
    }
}
