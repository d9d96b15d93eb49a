/*
 * Checks that the bool properties of a provider subclass become named preview rules, and that
 * added controls come back by their name.
 */
using Autodesk.AutoCAD.LivePreview;
using Xunit;

public class PreviewRuleProviderTests
{
    class HatchProvider : PreviewRuleProvider
    {
        public bool CanHatch { get; set; }
    }

    [Fact]
    public void GetPreviewRuleReadsTheBoolPropertyOfThatName()
    {
        var provider = new HatchProvider();
        // The lowercase name still finds CanHatch, so the lookup is expected to ignore case.
        ILivePreviewRule rule = provider.GetPreviewRule("canhatch");

        Assert.False(rule.IsPreviewAble);
        // The rule fetched earlier must now report true, so the rule is expected to read the
        // property live.
        provider.CanHatch = true;
        Assert.True(rule.IsPreviewAble);
        Assert.Same(rule, provider.GetPreviewRule("canhatch"));
        Assert.Null(provider.GetPreviewRule("Unknown"));
    }

    [Fact]
    public void GetPreviewControlHandsBackTheControlAddedUnderThatName()
    {
        var provider = new PreviewRuleProvider();
        var control = new LivePreviewControl();
        provider.AddPreviewControl("Hatch", control);

        Assert.Same(control, provider.GetPreviewControl("Hatch"));
        Assert.Null(provider.GetPreviewControl("Unknown"));
    }
}
