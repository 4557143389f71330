/*
 * Checks Lang lookups by culture through a helper that initializes, sets the culture, then looks
 * up a key, so each case starts from the same setup.
 */
using Shortcut_Virus_Removal_Tool;
using Xunit;

public class LangTests
{
    static string Get(string culture, string key)
    {
        Lang.Initialize();
        Lang.culture = culture;
        return Lang.Get(key);
    }

    [Fact]
    public void GivesTheTextInTheChosenLanguage()
    {
        Assert.Equal("Scannen", Get("de", "Scan"));
    }

    [Fact]
    public void FallsBackToEnglishThenToTheKey()
    {
        Assert.Equal("Remove", Get("de", "Remove"));
        Assert.Equal("Scan", Get("xx", "Scan"));
        // A key found in no language is expected back wrapped in brackets.
        Assert.Equal("[Exit]", Get("de", "Exit"));
    }
}
