/*
 * Runs the settings dialog the way a user would: it finds each control by Name, sets its Text and
 * clicks its buttons. Each session starts with LastUpdate at DateTime.MinValue, so a change to
 * that value shows that a save happened. One test loads values and saves them with OK. The other
 * test checks that bad intervals stop the whole save and that Reset fills the form with defaults.
 */
using System;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingTests
{
    /// <summary>
    /// Each interval bound gets its own value, from 5 to 10, so a field that is swapped with
    /// another during load or save fails an assertion. The password is stored encrypted, and the
    /// test expects the dialog to show it decrypted.
    /// </summary>
    private static AppSettings Cfg() => new AppSettings
    {
        Username = "ani", Password = "secret".EncryptRSA(""), PhoneFormat = "0XX XXXXXX",
        IntervalListMin = 5, IntervalListMax = 6, IntervalNextPageMin = 7, IntervalNextPageMax = 8, IntervalDetailMin = 9, IntervalDetailMax = 10,
    };

    /// <summary>
    /// Find with true searches nested controls, so controls inside tab pages are found; the [0]
    /// index throws if no control has the name.
    /// </summary>
    private static string Text(Form form, string name) => form.Controls.Find(name, true)[0].Text;

    private static void Type(Form form, string name, string text) => form.Controls.Find(name, true)[0].Text = text;

    private static void Click(Form form, string name) => ((Button)form.Controls.Find(name, true)[0]).PerformClick();

    [Fact]
    public void DialogLoadsAndSavesTheSessionConfig()
    {
        var session = new AppSession("RA", "FrmRealEstateAm", Cfg()) { LastUpdate = DateTime.MinValue };
        using (var dialog = new FrmRealEstateAmSetting(session))
        {
            // Show raises Load, and the Load handler is expected to fill the controls from the
            // session config before they are read.
            dialog.Show();
            Assert.Equal("ani", Text(dialog, "Username"));
            Assert.Equal("secret", Text(dialog, "Password"));
            Assert.Equal("0XX XXXXXX", Text(dialog, "PhoneFormat"));
            Assert.Equal("5", Text(dialog, "IntervalListMin"));
            Assert.Equal("10", Text(dialog, "IntervalDetailMax"));
            Assert.NotEqual(Text(dialog, "LblIntervalDetail"), Text(dialog, "LblIntervalList"));

            Type(dialog, "Username", "aram");
            Type(dialog, "Password", "new pass");
            // An empty minimum is expected to save as 0 and not to count as bad input.
            Type(dialog, "IntervalListMin", "");
            Type(dialog, "IntervalDetailMax", "12");
            Type(dialog, "FilterUrls", "spam.am");
            Click(dialog, "btnOK");
        }

        // The config is read after the dialog is disposed, so the OK click must already have
        // written every value to the session.
        var cfg = session.Config;
        Assert.Equal("aram", cfg.Username);
        // The saved password must differ from the typed text but decrypt back to it.
        Assert.NotEqual("new pass", cfg.Password);
        Assert.Equal("new pass", cfg.Password.DecryptRSA(""));
        Assert.Equal("0XX XXXXXX", cfg.PhoneFormat);
        Assert.Equal(0, cfg.IntervalListMin);
        Assert.Equal(12, cfg.IntervalDetailMax);
        Assert.Equal("spam.am", cfg.FilterUrls);
        // DateTime.MinValue has Kind Unspecified, so a UTC kind also proves that the save set
        // LastUpdate.
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void BadIntervalStopsTheSaveAndResetShowsDefaults()
    {
        var session = new AppSession("RA", "FrmRealEstateAm", Cfg()) { LastUpdate = DateTime.MinValue };
        using (var dialog = new FrmRealEstateAmSetting(session))
        {
            dialog.Show();
            // A maximum of 4 below the minimum of 5 and the non-number "soon" are both bad input;
            // the valid edits to IntervalDetailMax and FilterUrls must not be saved either.
            Type(dialog, "IntervalListMax", "4");
            Type(dialog, "IntervalNextPageMin", "soon");
            Type(dialog, "IntervalDetailMax", "12");
            Type(dialog, "FilterUrls", "spam.am");
            Click(dialog, "btnOK");

            var cfg = session.Config;
            // A DialogResult of None means the OK click left the dialog open.
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            // Every field keeps its Cfg value, so the save is all or nothing.
            Assert.Equal(6, cfg.IntervalListMax);
            Assert.Equal(7, cfg.IntervalNextPageMin);
            Assert.Equal(10, cfg.IntervalDetailMax);
            Assert.Equal("", cfg.FilterUrls);
            Assert.Equal(DateTime.MinValue, session.LastUpdate);

            // Reset is only expected to refill the controls, so the controls are compared with a
            // fresh AppSettings and the config is not checked.
            Click(dialog, "BtnReset");
            var defaults = new AppSettings();
            Assert.Equal(defaults.Username, Text(dialog, "Username"));
            Assert.Equal(defaults.Password, Text(dialog, "Password"));
            Assert.Equal(defaults.IntervalListMin.ToString(), Text(dialog, "IntervalListMin"));
            Assert.Equal(defaults.IntervalDetailMax.ToString(), Text(dialog, "IntervalDetailMax"));
            Assert.Equal(defaults.FilterUrls, Text(dialog, "FilterUrls"));
        }
    }
}
