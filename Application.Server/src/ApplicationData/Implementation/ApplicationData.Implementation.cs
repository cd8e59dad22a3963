namespace ApplicationData.Implementation {
    using System;
    using System.Diagnostics;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Security;
    
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ApplicationData", Name="Table1")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class Table1 : EntityObject, LightSwitchApplication.Table1.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        #region Constructors
        public Table1() {
        }
        #endregion
        
        #region Factory Methods
        public static Table1 CreateTable1(int id, string name, int data1) {
            Table1 table1 = new Table1();
            table1.Id = id;
            table1.Name = name;
            table1.Data1 = data1;
            return table1;
        }
        #endregion
        
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        private int _Id;
        #region Id Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        #endregion
        private string _Name;
        #region Name Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty= false, IsNullable=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        #endregion
        private int _Data1;
        #region Data1 Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty= false, IsNullable=false)]
        public int Data1 {
            get {
                return this._Data1;
            }
            set {
                this.ReportPropertyChanging("Data1");
                this._Data1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data1");
            }
        }
        #endregion
    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ApplicationData", Name="Table2")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class Table2 : EntityObject, LightSwitchApplication.Table2.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        #region Constructors
        public Table2() {
        }
        #endregion
        
        #region Factory Methods
        public static Table2 CreateTable2(int id, string name, double data1, int data2) {
            Table2 table2 = new Table2();
            table2.Id = id;
            table2.Name = name;
            table2.Data1 = data1;
            table2.Data2 = data2;
            return table2;
        }
        #endregion
        
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host {
            get {
                return this.__host;
            }
        }
        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host) {
            this.__host = host;
        }
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((this.__host != null)) {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        private int _Id;
        #region Id Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        #endregion
        private string _Name;
        #region Name Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty= false, IsNullable=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        #endregion
        private double _Data1;
        #region Data1 Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty= false, IsNullable=false)]
        public double Data1 {
            get {
                return this._Data1;
            }
            set {
                this.ReportPropertyChanging("Data1");
                this._Data1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data1");
            }
        }
        #endregion
        private int _Data2;
        #region Data2 Property Members
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty= false, IsNullable=false)]
        public int Data2 {
            get {
                return this._Data2;
            }
            set {
                this.ReportPropertyChanging("Data2");
                this._Data2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data2");
            }
        }
        #endregion
    }
    
    public class ApplicationDataObjectContext : ObjectContext {
        
        #region Constructors
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext") {
        }
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext") {
        }
        public ApplicationDataObjectContext(EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext") {
        }
        #endregion
        private ObjectSet<Table1> _Table1Set;
        public ObjectSet<Table1> Table1Set {
            get {
                if ((_Table1Set == null)) {
                    _Table1Set = CreateObjectSet<Table1>("Table1Set");
                }
                return _Table1Set;
            }
        }
        private ObjectSet<Table2> _Table2Set;
        public ObjectSet<Table2> Table2Set {
            get {
                if ((_Table2Set == null)) {
                    _Table2Set = CreateObjectSet<Table2>("Table2Set");
                }
                return _Table2Set;
            }
        }
        #region AddTo Methods
        public void AddToTable1Set(Table1 table1) {
            base.AddObject("Table1Set", table1);
        }
        public void AddToTable2Set(Table2 table2) {
            base.AddObject("Table2Set", table2);
        }
        #endregion
    }
}
