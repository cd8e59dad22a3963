namespace LightSwitchApplication.Implementation {
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory {
        
        protected override IDataService CreateDataService(System.Type dataServiceType) {
            if ((dataServiceType == typeof(ApplicationData))) {
                return new ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) {
            if ((typeof(TDataService) == typeof(ApplicationData))) {
                return new ApplicationDataServiceImplementation(((IDataService)(dataService)));
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
}
