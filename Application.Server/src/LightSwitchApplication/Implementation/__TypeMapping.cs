namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Security;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider {
        
        System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType) {
            if ((typeof(LightSwitchApplication.Table1) == definitionType)) {
                return typeof(global::ApplicationData.Implementation.Table1);
            }
            if ((typeof(LightSwitchApplication.Table2) == definitionType)) {
                return typeof(global::ApplicationData.Implementation.Table2);
            }
            return null;
        }
    }
}
