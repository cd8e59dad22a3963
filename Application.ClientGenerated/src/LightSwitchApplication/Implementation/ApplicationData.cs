using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using System.Windows;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ComponentModel.DataAnnotations;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Descriptor;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.ClientGenerated.Implementation;

namespace LightSwitchApplication.Implementation
{
    #region Entities

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Table1 : Entity, LightSwitchApplication.Table1.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        private int _Id;
        private string _Name;
        private int _Data1;

        #region Primitive Properties

        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._Name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public int Data1
        {
            get
            {
                return this._Data1;
            }
            set
            {
                if ((this._Data1 != value))
                {
                    this.RaiseDataMemberChanging("Data1");
                    this.ValidateProperty("Data1", value);
                    this._Data1 = value;
                    this.RaiseDataMemberChanged("Data1");
                }
            }
        }

        #endregion

        #region STE

        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (this.__host != null)
                this.__host.RaisePropertyChanged(e.PropertyName);
        }

        Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        #endregion

        #region Entity State & Equality

        /// <summary>
        /// Returns the key property as the identity of the entity.
        /// </summary>
        /// <returns>Returns null if the current entity is new, the integer key value otherwise.</returns>
        public override object GetIdentity()
        {
            if (this.__host != null && this.__host.IsNewlyAdded)
                return null;
            return this._Id;
        }

        #endregion
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Table2 : Entity, LightSwitchApplication.Table2.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        private int _Id;
        private string _Name;
        private double _Data1;
        private int _Data2;

        #region Primitive Properties

        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._Name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public double Data1
        {
            get
            {
                return this._Data1;
            }
            set
            {
                if ((this._Data1 != value))
                {
                    this.RaiseDataMemberChanging("Data1");
                    this.ValidateProperty("Data1", value);
                    this._Data1 = value;
                    this.RaiseDataMemberChanged("Data1");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public int Data2
        {
            get
            {
                return this._Data2;
            }
            set
            {
                if ((this._Data2 != value))
                {
                    this.RaiseDataMemberChanging("Data2");
                    this.ValidateProperty("Data2", value);
                    this._Data2 = value;
                    this.RaiseDataMemberChanged("Data2");
                }
            }
        }

        #endregion

        #region STE

        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (this.__host != null)
                this.__host.RaisePropertyChanged(e.PropertyName);
        }

        Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        #endregion

        #region Entity State & Equality

        /// <summary>
        /// Returns the key property as the identity of the entity.
        /// </summary>
        /// <returns>Returns null if the current entity is new, the integer key value otherwise.</returns>
        public override object GetIdentity()
        {
            if (this.__host != null && this.__host.IsNewlyAdded)
                return null;
            return this._Id;
        }

        #endregion
    }

    #endregion

    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {   
        public ApplicationData(Microsoft.LightSwitch.IDataService dataService): 
                base(dataService, CreateWcfDomainClient<ApplicationData.IApplicationDataContract>(new Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", UriKind.Relative)))
        {
        }

        #region Entity Container
        
        internal sealed class ApplicationDataEntityContainer : EntityContainer
        {
            public ApplicationDataEntityContainer()
            {
                const EntitySetOperations readWrite = EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove;
                base.CreateEntitySet<Table1>(readWrite);
                base.CreateEntitySet<Table2>(readWrite);
            }
        }
        #endregion
        #region Entity Set Properties

        public EntitySet<Table1> Table1EntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Table1>();
            }
        }

        public EntitySet<Table2> Table2EntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Table2>();
            }
        }

        #endregion

        #region Service Client

        [ServiceContract()]
        public interface IApplicationDataContract
        {
            #region Function: _Impl.ApplicationData._Table1.Table1Set_Single

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table1Set_SingleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable1Set_Single(string frameworkOperators, Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table1> EndTable1Set_Single(System.IAsyncResult result);

            #endregion

            #region Function: _Impl.ApplicationData._Table1.Table1Set_SingleOrDefault
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table1Set_SingleOrDefaultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_SingleOrDefaultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable1Set_SingleOrDefault(string frameworkOperators, Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table1> EndTable1Set_SingleOrDefault(System.IAsyncResult result);

            #endregion

            #region Function: _Impl.ApplicationData._Table1.Table1Set_All
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table1Set_AllResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table1Set_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable1Set_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table1> EndTable1Set_All(System.IAsyncResult result);

            #endregion

            #region Function: _Impl.ApplicationData._Table2.Table2Set_Single
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table2Set_SingleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_SingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable2Set_Single(string frameworkOperators, Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table2> EndTable2Set_Single(System.IAsyncResult result);

            #endregion

            #region Function: _Impl.ApplicationData._Table2.Table2Set_SingleOrDefault
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table2Set_SingleOrDefaultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_SingleOrDefaultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable2Set_SingleOrDefault(string frameworkOperators, Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table2> EndTable2Set_SingleOrDefault(System.IAsyncResult result);

            #endregion

            #region Function: _Impl.ApplicationData._Table2.Table2Set_All
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/Table2Set_AllResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/Table2Set_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginTable2Set_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Table2> EndTable2Set_All(System.IAsyncResult result);

            #endregion

            #region Function: ApplicationData.SubmitChanges

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);

            #endregion
            #region Function: _Impl.ApplicationData.__GetEntitySetCanInformation

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, System.AsyncCallback callback, object asyncState);
            
            int End__GetEntitySetCanInformation(System.IAsyncResult result);

            #endregion
            #region Function: _Impl.ApplicationData.__CanExecuteOperation

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult Begin__CanExecuteOperation(string operationName, System.AsyncCallback callback, object asyncState);
            
            bool End__CanExecuteOperation(System.IAsyncResult result);

            #endregion
        }

        #endregion

        #region STE

        protected override EntityContainer CreateEntityContainer()
        {
            return new ApplicationDataEntityContainer();
        }

        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(LightSwitchApplication.Table1))
                return new Table1();
            if (typeof(T) == typeof(LightSwitchApplication.Table2))
                return new Table2();
            return null;
        }

        #endregion
    }
}
