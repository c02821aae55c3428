using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;
using ZEN_Manager.Classes;
using ZEN_Manager.Properties;

namespace ZEN_Manager.Tests
{
    /// <summary>The satellites of Res for the languages frmOpzioni offers.</summary>
    public class TranslationTests
    {
        [Fact]
        public void EveryKeyIsTranslatedInEachLanguage_KeepingFormatPlaces()
        {
            var rm = new ResourceManager("ZEN_Manager.Risorse.Res", typeof(All).Assembly);
            // tryParents is false, so a missing satellite returns null instead of falling back to
            // the neutral set. The check below relies on that.
            var neutral = rm.GetResourceSet(CultureInfo.InvariantCulture, true, false).Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => (string)e.Value);
            // Placeholders are sorted, so a translation may reorder them, but each placeholder
            // must appear as often as in the neutral text.
            string places(string s) => string.Join(",", Regex.Matches(s, @"\{\d+\}").Cast<Match>().Select(m => m.Value).OrderBy(p => p));
            // The language setting is shared and is restored in finally so later tests keep their
            // language.
            string old = Settings.Default.lingua;
            try
            {
                foreach (string lingua in new[] { "EN", "DE", "FR", "ES", "PT", "HU" })
                {
                    ResourceSet set = rm.GetResourceSet(new CultureInfo(lingua), true, false);
                    Assert.True(set != null, lingua + ": no satellite");
                    var bad = neutral.Where(e => string.IsNullOrWhiteSpace(set.GetString(e.Key)) || places(set.GetString(e.Key)) != places(e.Value)).Select(e => e.Key).ToList();
                    Assert.True(bad.Count == 0, lingua + ": missing or wrong format places: " + string.Join(", ", bad));
                    Settings.Default.lingua = lingua;
                    Assert.Equal(set.GetString("frmLogin"), All.getKeyValue("frmLogin"));
                    // This proves getKeyValue reads the satellite and does not fall back to
                    // neutral. It needs each language's frmLogin to differ from the neutral text.
                    Assert.NotEqual(neutral["frmLogin"], All.getKeyValue("frmLogin"));
                }
            }
            finally { Settings.Default.lingua = old; }
        }
    }
}
