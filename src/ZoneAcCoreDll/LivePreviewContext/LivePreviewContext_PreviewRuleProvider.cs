/*
 * Supplies live-preview rules and controls by name. GetPreviewRule checks a cache first. On a miss
 * it looks up a property of the provider with the same name and wraps it in a proxy that reads
 * that property as a bool on each query. The proxy is then cached under the requested name.
 * Controls come only from AddPreviewControl and are returned by exact name, or null if none is
 * registered.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Windows.Data;
using Autodesk.AutoCAD.Ribbon;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.LivePreview
{
    class NamedPreviewableControls : Dictionary<string, LivePreviewControl>
    {

    }

    class LivePreviewProxy : ILivePreviewRule
    {
        private PropertyDescriptor mProperty;
        private object mComponent;

        public LivePreviewProxy(PropertyDescriptor prop, object component)
        {
            mProperty = prop;
            mComponent = component;
        }

        public bool IsPreviewAble 
        {
            get
            {
                // The property is read again on every access, so the rule tracks the provider's
                // current state; a property whose value is not a bool makes this cast throw.
                return (bool)mProperty.GetValue(mComponent);
            }
        }
    }

    public class PreviewRuleProvider : IPreviewContextProvider
    {
        private NamedPreviewableControls mPreviewableControls;
        private PropertyDescriptorCollection m_properties;
        private Dictionary<string, ILivePreviewRule> mRules;


        private Selection Selection { get { return Application.UIBindings.Collections.Selection; } }
        private CommandStack ActiveCommands { get { return Application.UIBindings.ActiveCommands; } }
        private ILookup<SystemVariable> SystemVariables { get { return Application.UIBindings.SystemVariables; } }
        private SurfaceRules SurfaceRules { get { return SurfaceRules.Instance; } }

        public PreviewRuleProvider()
        {
            mPreviewableControls = new NamedPreviewableControls();
        }

        private Dictionary<string, ILivePreviewRule> Rules
        {
            get
            {
                if (mRules == null)
                {
                    mRules = new Dictionary<string,ILivePreviewRule>();
                }

                return mRules;
            }
        }

        private ILivePreviewRule CreateRule(string ruleName)
        {
            if (m_properties == null)
            {
                // Property descriptors are fetched on the first rule creation and reused for every
                // later lookup.
                m_properties = TypeDescriptor.GetProperties(this);
            }

            // The true argument ignores case, so "isfoo" finds a property named IsFoo, while the
            // proxy is still cached under the caller's spelling.
            PropertyDescriptor property = m_properties.Find(ruleName, true);
            if (property != null)
            {
                ILivePreviewRule proxy = new LivePreviewProxy(property, this);
                Rules.Add(ruleName, proxy);

                return proxy;
            }

            // Names with no matching property are not cached, so each later request for them
            // searches the properties again.
            return null;
        }

        #region IPreviewContextProvider Members
        public ILivePreviewRule GetPreviewRule(string name)
        {
            ILivePreviewRule rule = null;
            if (!Rules.TryGetValue(name, out rule))
            {
                rule = CreateRule(name);
            }

            return rule;
        }

        public ILivePreviewControl GetPreviewControl(string name)
        {
            LivePreviewControl control;
            if (mPreviewableControls.TryGetValue(name, out control))
            {
                return control;
            }

            return null;
        }
        #endregion //IPreviewContextProvider Members

        public void AddPreviewControl(string name, LivePreviewControl control)
        {
            // Indexer assignment replaces a control already registered under this name rather than
            // throwing as Add would.
            mPreviewableControls[name] = control;
        }

    }
}
