namespace LightSwitchApplication.Implementation {
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Security;
    using global::ApplicationData.Implementation;
    using System.Data.Objects;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext> {
        
        public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : 
                base(dataService) {
        }
        
        protected override object CreateObject(Type type) {
            if ((type == typeof(global::ApplicationData.Implementation.Table1))) {
                return new global::ApplicationData.Implementation.Table1();
            }
            if ((type == typeof(global::ApplicationData.Implementation.Table2))) {
                return new global::ApplicationData.Implementation.Table2();
            }
            return base.CreateObject(type);
        }
        
        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext() {
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(this.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
        }
        
        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>() {
            if ((typeof(T) == typeof(LightSwitchApplication.Table1))) {
                return new global::ApplicationData.Implementation.Table1();
            }
            if ((typeof(T) == typeof(LightSwitchApplication.Table2))) {
                return new global::ApplicationData.Implementation.Table2();
            }
            return null;
        }
        
        public IQueryable<Table1> Table1Set_Single(System.Nullable<int> Id) {
            return this.GetQuery<Table1>("Table1Set_All").Where(t => Id.HasValue && t.Id == Id);
        }
        
        public IQueryable<Table1> Table1Set_SingleOrDefault(System.Nullable<int> Id) {
            return this.GetQuery<Table1>("Table1Set_All").Where(t => Id.HasValue && t.Id == Id);
        }
        
        public IQueryable<Table1> Table1Set_All() {
            return this.CreateQuery<Table1>("[Table1Set]").AsQueryable();
        }
        
        public IQueryable<Table2> Table2Set_Single(System.Nullable<int> Id) {
            return this.GetQuery<Table2>("Table2Set_All").Where(t => Id.HasValue && t.Id == Id);
        }
        
        public IQueryable<Table2> Table2Set_SingleOrDefault(System.Nullable<int> Id) {
            return this.GetQuery<Table2>("Table2Set_All").Where(t => Id.HasValue && t.Id == Id);
        }
        
        public IQueryable<Table2> Table2Set_All() {
            return this.CreateQuery<Table2>("[Table2Set]").AsQueryable();
        }
    }
}
