// Stand-in for AutoCAD's managed API: AutoCAD, the host that loads ZoneAcCoreDll, is not here.
// Written from ZoneAcCoreDll's callers alone; nothing runs these members, they only hand back an instance.
namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static Windows.Data.Bindings UIBindings { get; } = new Windows.Data.Bindings();
    }
}

namespace Autodesk.AutoCAD.Windows.Data
{
    public class Bindings
    {
        public BindingCollections Collections { get; } = new BindingCollections();
        public Internal.CommandStack ActiveCommands { get; } = new Internal.CommandStack();
        public ILookup<SystemVariable> SystemVariables { get; } = new Lookup<SystemVariable>();
    }

    public class BindingCollections
    {
        public EditorInput.Selection Selection { get; } = new EditorInput.Selection();
    }

    public interface ILookup<T> { }

    public class Lookup<T> : ILookup<T> { }

    public class SystemVariable { }
}

namespace Autodesk.AutoCAD.Internal
{
    public class CommandStack { }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Selection { }
}

namespace Autodesk.AutoCAD.Ribbon
{
    public class SurfaceRules
    {
        public static SurfaceRules Instance { get; } = new SurfaceRules();
    }
}
