using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Framework.Base;

namespace LightSwitchApplication.Implementation
{
    [Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(LightSwitchApplication.ApplicationData))
                return new LightSwitchApplication.ApplicationData();
            return base.CreateDataService(dataServiceType);
        }

        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData))
                return new ApplicationData((IDataService)dataService);
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
