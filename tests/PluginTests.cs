/*
 * Tests the plug-in through the host's IPlugin2 interface and tests the JSON mapping of a seller
 * profile. The first test must call ResetCount, Start and Stop in that order, because Stop is
 * expected to dispose the plug-in window that Start shows. The second test reads a profile wrapped
 * in a data object and one without that wrapper.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    [Fact]
    public async Task HostRunsThePluginThroughIPlugin2()
    {
        var app = new AppPlugin(new Account { Code = "RA", Id = 7 }, new Form());
        IPlugin2 plugin = app;

        var name = plugin.Name();
        // Only the length and both ends are checked, so the two middle characters of the name can
        // be anything.
        Assert.Equal(4, name.Length);
        Assert.StartsWith("RA", name);
        Assert.EndsWith("7", name);
        Assert.Same(app.FrmTemplate, plugin.PluginForm());

        // The counters are set on the plug-in form's session so that calling ResetCount through
        // the interface can be seen to zero all three.
        var session = app.FrmPlugin.Session;
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });

        await plugin.Start();
        Assert.True(app.FrmPlugin.Visible);
        Assert.True(session.IsProcessing);

        plugin.Stop();
        Assert.True(app.FrmPlugin.IsDisposed);
        // Stop must dispose only the plug-in form and keep the template form.
        Assert.False(app.FrmTemplate.IsDisposed);
        app.FrmTemplate.Dispose();
    }

    [Fact]
    public void SellerProfileReadsTheDataObject()
    {
        // The image id 5000000000 is above Int32.MaxValue (2147483647), so the Id that is checked
        // below must be a 64-bit number.
        var user = JsonConvert.DeserializeObject<OlxUser>(
            "{\"data\":{\"id\":42,\"name\":\"Ani\",\"lang\":\"hy\",\"phone\":\"+37491000000\",\"has_phone\":true," +
            "\"images\":[{\"id\":5000000000,\"url\":\"https://img/1\"}],\"showroom_address\":{\"city\":\"Yerevan\"}}}");
        var profile = user.Profile;
        Assert.Equal(42, profile.Id);
        Assert.Equal("Ani", profile.DisplayName);
        Assert.Equal("hy", profile.Language);
        Assert.Equal("+37491000000", profile.phone);
        Assert.True(profile.has_phone);
        Assert.False(profile.is_banned);
        Assert.Equal(5000000000L, profile.images[0].Id);
        Assert.Equal("Yerevan", profile.showroom_address.City);

        // Without the data wrapper, Profile stays null instead of being read from the root id.
        Assert.Null(JsonConvert.DeserializeObject<OlxUser>("{\"id\":42}").Profile);
    }
}
