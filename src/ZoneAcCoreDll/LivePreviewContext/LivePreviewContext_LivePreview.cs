/*
 * Declares the contracts for looking up, by name, a preview rule that reports whether previewing
 * is possible, and a preview control.
 */
namespace Autodesk.AutoCAD.LivePreview
{
    public interface ILivePreviewRule
    {
        bool IsPreviewAble { get; }
    }

    public interface ILivePreviewControl
    {

    }

    public class LivePreviewControl : ILivePreviewControl
    {

    }

    public interface IPreviewContextProvider
    {
        ILivePreviewRule GetPreviewRule(string name);
        ILivePreviewControl GetPreviewControl(string name);
    }
}
