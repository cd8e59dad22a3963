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
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Security;
    using global::ApplicationData.Implementation;
    using System.Data.Objects;
    using System.Data;
    using LightSwitchApplication;
    using LightSwitchApplication.Implementation;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<global::ApplicationData.Implementation.ApplicationDataObjectContext> {
        
        public ApplicationDataDomainService() {
        }
        
        #region Context Members
        protected override Microsoft.LightSwitch.IDataService CreateDataService() {
            DataWorkspace workspace = new DataWorkspace();
            return workspace.ApplicationData;
        }
        #endregion
        
        #region Data Source Members
        
        #region Insert Methods for Table1
        public void InsertTable1(global::ApplicationData.Implementation.Table1 entity) {
            // Set the state of the object appropriately, so that the object context will add it to the underlying store.
            if ((entity.EntityState != System.Data.EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else {
                this.ObjectContext.Table1Set.AddObject(entity);
            }
        }
        #endregion
        
        #region Update Methods for Table1
        public void UpdateTable1(global::ApplicationData.Implementation.Table1 currentEntity) {
            this.ObjectContext.Table1Set.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        #endregion
        
        #region Delete Methods for Table1
        public void DeleteTable1(global::ApplicationData.Implementation.Table1 entity) {
            // Attaches the object to the context and sets its state to Deleted.
            if ((entity.EntityState == System.Data.EntityState.Detached)) {
                this.ObjectContext.Table1Set.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        #endregion
        
        #region Query Methods for Table1
        public IQueryable<global::ApplicationData.Implementation.Table1> Table1Set_Single(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Table1>("Table1Set_Single", frameworkOperators, new object[] {
                        Id});
        }
        
        public IQueryable<global::ApplicationData.Implementation.Table1> Table1Set_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Table1>("Table1Set_SingleOrDefault", frameworkOperators, new object[] {
                        Id});
        }
        
        public IQueryable<global::ApplicationData.Implementation.Table1> Table1Set_All(string frameworkOperators) {
            return this.GetQuery<global::ApplicationData.Implementation.Table1>("Table1Set_All", frameworkOperators);
        }
        #endregion
        
        #region Insert Methods for Table2
        public void InsertTable2(global::ApplicationData.Implementation.Table2 entity) {
            // Set the state of the object appropriately, so that the object context will add it to the underlying store.
            if ((entity.EntityState != System.Data.EntityState.Detached)) {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else {
                this.ObjectContext.Table2Set.AddObject(entity);
            }
        }
        #endregion
        
        #region Update Methods for Table2
        public void UpdateTable2(global::ApplicationData.Implementation.Table2 currentEntity) {
            this.ObjectContext.Table2Set.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        #endregion
        
        #region Delete Methods for Table2
        public void DeleteTable2(global::ApplicationData.Implementation.Table2 entity) {
            // Attaches the object to the context and sets its state to Deleted.
            if ((entity.EntityState == System.Data.EntityState.Detached)) {
                this.ObjectContext.Table2Set.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        #endregion
        
        #region Query Methods for Table2
        public IQueryable<global::ApplicationData.Implementation.Table2> Table2Set_Single(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Table2>("Table2Set_Single", frameworkOperators, new object[] {
                        Id});
        }
        
        public IQueryable<global::ApplicationData.Implementation.Table2> Table2Set_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id) {
            return this.GetQuery<global::ApplicationData.Implementation.Table2>("Table2Set_SingleOrDefault", frameworkOperators, new object[] {
                        Id});
        }
        
        public IQueryable<global::ApplicationData.Implementation.Table2> Table2Set_All(string frameworkOperators) {
            return this.GetQuery<global::ApplicationData.Implementation.Table2>("Table2Set_All", frameworkOperators);
        }
        #endregion
        #endregion
        
        #region Invoke Methods
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName) {
            return base.GetEntitySetCanInformation(entitySetName);
        }
        
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName) {
            return this.CanExecuteOperation(operationName);
        }
        #endregion
    }
}
