/*
 * Registers one control under HatchPalette, then prints, for each command-line argument, whether
 * the provider has a preview rule and a control by that name.
 */
#:project ../src/ZoneAcCoreDll
using Autodesk.AutoCAD.LivePreview;

var hatchProvider = new HatchProvider();
hatchProvider.AddPreviewControl("HatchPalette", new LivePreviewControl());
IPreviewContextProvider provider = hatchProvider;

foreach (string name in args)
{
    ILivePreviewRule rule = provider.GetPreviewRule(name);
    // A null rule means no rule matched the name, so this is checked before IsPreviewAble is read.
    string ruleText = rule == null ? "no such rule" : "IsPreviewAble " + rule.IsPreviewAble;
    string controlText = provider.GetPreviewControl(name) == null ? "no control" : "a control";
    Console.WriteLine($"{name}: {ruleText}, {controlText}");
}

class HatchProvider : PreviewRuleProvider
{
    public bool Hatch { get { return true; } }
}
