using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated.Implementation;

namespace LightSwitchApplication.Implementation
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
    {
        protected override IClientApplication CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return new Application(applicationDefinition);
        }
    }
}
