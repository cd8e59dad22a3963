using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    [Export(typeof(ITypeMappingProvider))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class __TypeMapping : ITypeMappingProvider
    {
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(LightSwitchApplication.Table1) == definitionType)
                return typeof(Table1);
            if (typeof(LightSwitchApplication.Table2) == definitionType)
                return typeof(Table2);
            return null;
        }
    }
}
