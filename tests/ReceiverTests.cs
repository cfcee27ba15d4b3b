/*
 * Runs Receiver.FeatureActivated on stub webs, checking that a subweb copies its parent's master
 * pages, stylesheet, logo and theme, while a parentless web keeps its own.
 */
using Microsoft.SharePoint;
using Sydaria.MasterPageStapler;
using Xunit;

public class ReceiverTests
{
    /// <summary>
    /// Puts the web in Feature.Parent, where the receiver looks for the web to change.
    /// </summary>
    static void Activate(SPWeb web) =>
        new Receiver().FeatureActivated(new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = web } });

    [Fact]
    public void SubwebTakesItsParentsLook()
    {
        var web = new SPWeb { ParentWeb = new SPWeb { MasterUrl = "a.master", CustomMasterUrl = "b.master", AlternateCssUrl = "c.css", SiteLogoUrl = "d.png", Theme = "Verdant" } };
        Activate(web);
        Assert.Equal("a.master b.master c.css d.png Verdant", $"{web.MasterUrl} {web.CustomMasterUrl} {web.AlternateCssUrl} {web.SiteLogoUrl} {web.Theme}");
    }

    [Fact]
    public void RootWebKeepsItsOwnLook()
    {
        // ParentWeb stays null, so this web is treated as a root web.
        var web = new SPWeb { MasterUrl = "own.master" };
        Activate(web);
        Assert.Equal("own.master", web.MasterUrl);
    }
}
