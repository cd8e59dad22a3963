// Stand-in for the runtime's data workspace and data services: a workspace creates each data service through the
// composed IDataServiceFactory on first use; a data service holds its entity sets, its query methods and its changes.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataWorkspace<TWorkspace, TDetails> : ObjectWithDetails<TWorkspace, TDetails>, IDataWorkspace
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            Details = new TDetails();
            Details.Workspace = (TWorkspace)this;
        }

        IEnumerable<IDataService> IDataWorkspace.DataServices
        {
            get { return Details.dataServices; }
        }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails();
            Details.DataService = (TDataService)this;
        }

        IDataServiceDetails IDataService.Details
        {
            get { return Details; }
        }

        public bool HasChanges
        {
            get { return Details.changes.Count > 0; }
        }

        /// <summary>Validates the changed entities, has the implementation store the changes, then takes them as stored.</summary>
        public void SaveChanges()
        {
            List<IEntityDetails> saving = Details.changes.ToList();
            foreach (IEntityDetails entity in saving.Where(e => e.EntityState != EntityState.Deleted))
                entity.Validate();
            ((IDataServiceRuntime)Details).Implementation.SaveChanges();
            foreach (IEntityDetails entity in saving)
                entity.Accept();
            Details.changes.Clear();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        internal readonly List<IDataService> dataServices = new List<IDataService>();

        public TWorkspace Workspace { get; internal set; }

        public static TDataService GetValue<TDataService>(TWorkspace workspace, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>.Entry property)
            where TDataService : class, IDataService
        {
            return ((DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>)property.GetItem(workspace.Details)).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
        where TPropertySet : DataWorkspacePropertySet<TWorkspace, TDetails>, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties
        {
            get { return properties ?? (properties = DetailsSet<TWorkspace, TDetails>.Create<TPropertySet>(this)); }
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails, IDataServiceRuntime
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal readonly List<IEntityDetails> changes = new List<IEntityDetails>();

        public TDataService DataService { get; internal set; }

        public IDataWorkspace DataWorkspace { get; private set; }

        public IDataServiceImplementation Implementation { get; private set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry property)
            where TEntity : class
        {
            return ((DataServiceEntitySetProperty<TDataService, TDetails, TEntity>)property.GetItem(dataService.Details)).Value;
        }

        internal EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : class
        {
            return DetailsSetEntry<TDataService, TDetails>.All.OfType<DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry>()
                .Select(e => GetValue(DataService, e)).Single();
        }

        void IDataServiceRuntime.Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation)
        {
            DataWorkspace = dataWorkspace;
            Implementation = implementation;
        }

        void IDataServiceRuntime.Track(IEntityDetails entity)
        {
            if (!changes.Contains(entity))
                changes.Add(entity);
        }

        void IDataServiceRuntime.Untrack(IEntityDetails entity)
        {
            changes.Remove(entity);
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DataServicePropertySet<TDataService, TDetails>, new()
        where TMethodSet : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return properties ?? (properties = DetailsSet<TDataService, TDetails>.Create<TPropertySet>(this)); }
        }

        public TMethodSet Methods
        {
            get { return methods ?? (methods = DetailsSet<TDataService, TDetails>.Create<TMethodSet>(this)); }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService> : DetailsItem<TWorkspace, TDetails, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
        where TDataService : class, IDataService
    {
        public sealed class Entry : ItemEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }

            internal override DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService> Create(TDetails details)
            {
                return new DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>(details);
            }
        }

        private DataWorkspaceDataServiceProperty(TDetails details)
        {
            var factory = ApplicationProvider.GetExport<IDataServiceFactory>();
            Value = (TDataService)factory.CreateDataService(typeof(TDataService));
            ((IDataServiceRuntime)Value.Details).Attach(details.Workspace, factory.CreateDataServiceImplementation(Value));
            details.dataServices.Add(Value);
        }

        public TDataService Value { get; private set; }
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem<TDataService, TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        public sealed class Entry : ItemEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }

            internal override DataServiceEntitySetProperty<TDataService, TDetails, TEntity> Create(TDetails details)
            {
                return new DataServiceEntitySetProperty<TDataService, TDetails, TEntity>(new EntitySet<TEntity>(details.DataService, Name));
            }
        }

        private DataServiceEntitySetProperty(EntitySet<TEntity> value)
        {
            Value = value;
        }

        public EntitySet<TEntity> Value { get; private set; }
    }

    /// <summary>A query method of a data service that gives one entity: the query operation of its name, whose
    /// result must hold exactly one row (Single) or at most one (SingleOrDefault).</summary>
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem<TDataService, TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>, IMethod
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        private readonly Entry entry;
        private readonly TDetails details;

        public sealed class Entry : ItemEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }

            internal override CreateScalarQueryMethod<TDataService, TDetails, TEntity> Create(TDetails details)
            {
                return new CreateScalarQueryMethod<TDataService, TDetails, TEntity>(this, details);
            }
        }

        private CreateScalarQueryMethod(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        public IExecutable CreateInvocation(params object[] args)
        {
            return new MethodInvocation<TDataService, TDetails, TEntity>(() =>
            {
                List<TEntity> rows = details.GetEntitySet<TEntity>().Wrap(details.Implementation.Query(entry.Name, args, null));
                return entry.Name.EndsWith("_SingleOrDefault", StringComparison.Ordinal) ? rows.SingleOrDefault() : rows.Single();
            });
        }
    }
}
