using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Framework.Base;

namespace LightSwitchApplication.Implementation
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(IModuleFactory))]
    [ModuleFactoryAttribute("LightSwitchApplication")]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
