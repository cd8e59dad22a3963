// Stand-in for the runtime's entities: an entity object holds details that hold its implementation entity;
// values pass through the generated property entries; changes are tracked by the entity's data service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, INotifyPropertyChanged, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> entitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.entitySet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Delete()
        {
            Details.Delete();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost, IEntityDetails
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry entry;
        internal IEntityImplementation implementation;

        public sealed class Entry : IEntityEntry<TEntity>
        {
            private readonly Func<EntitySet<TEntity>, TEntity> createNew;
            private readonly Action<TEntity> created;
            internal readonly Func<TEntity, bool> AllowSaveWithErrors;

            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                this.createNew = createNew;
                this.created = created;
                AllowSaveWithErrors = allowSaveWithErrors;
                entry = this;
                EntityEntries<TEntity>.Current = this;
            }

            TEntity IEntityEntry<TEntity>.Attach(EntitySet<TEntity> entitySet, IEntityImplementation implementation, bool added)
            {
                TEntity entity = createNew(entitySet);
                TDetails details = entity.Details;
                details.implementation = implementation;
                implementation.Initialize(details);
                if (added)
                {
                    details.EntityState = EntityState.Added;
                    details.DataService.Track(details);
                    entitySet.added.Add(entity);
                    created(entity);
                }
                return entity;
            }
        }

        public TEntity Entity { get; private set; }

        public EntitySet<TEntity> EntitySet { get; private set; }

        public EntityState EntityState { get; private set; }

        object IEntityDetails.Entity
        {
            get { return Entity; }
        }

        private IDataServiceRuntime DataService
        {
            get { return (IDataServiceRuntime)EntitySet.Details.DataService.Details; }
        }

        public static void Initialize(TEntity entity)
        {
            var details = new TDetails();
            details.Entity = entity;
            details.EntitySet = entity.entitySet;
            entity.Details = details;
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry property)
        {
            return ((EntityStorageProperty<TEntity, TDetails, T>)property.GetItem(entity.Details)).Value;
        }

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry property, T value)
        {
            ((EntityStorageProperty<TEntity, TDetails, T>)property.GetItem(entity.Details)).Value = value;
        }

        internal void Changed()
        {
            if (EntityState != EntityState.Unchanged)
                return;
            EntityState = EntityState.Modified;
            DataService.Track(this);
        }

        internal void Delete()
        {
            if (EntityState != EntityState.Added && !EntitySet.CanDelete)
                throw new InvalidOperationException("Items of " + EntitySet.Details.Name + " cannot be deleted.");
            DataService.Implementation.Delete(typeof(TEntity), implementation);
            if (EntityState == EntityState.Added)
            {
                EntitySet.added.Remove(Entity);
                EntityState = EntityState.Discarded;
                DataService.Untrack(this);
                return;
            }
            EntityState = EntityState.Deleted;
            DataService.Track(this);
        }

        void IEntityDetails.Validate()
        {
            var results = new EntityValidationResultsBuilder();
            foreach (IStorageEntry<TEntity> property in DetailsSetEntry<TEntity, TDetails>.All.OfType<IStorageEntry<TEntity>>())
                property.Validate(Entity, results);
            if (results.HasErrors && !entry.AllowSaveWithErrors(Entity))
                results.Throw();
        }

        void IEntityDetails.Accept()
        {
            if (EntityState == EntityState.Added)
                EntitySet.added.Remove(Entity);
            EntityState = EntityState == EntityState.Deleted ? EntityState.Discarded : EntityState.Unchanged;
        }

        bool IEntityImplementationHost.IsNewlyAdded
        {
            get { return EntityState == EntityState.Added; }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            Entity.OnPropertyChanged(propertyName);
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : EntityCommandSet<TEntity, TDetails>, new()
        where TMethodSet : EntityMethodSet<TEntity, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)implementation; }
        }

        public TPropertySet Properties
        {
            get { return properties ?? (properties = DetailsSet<TEntity, TDetails>.Create<TPropertySet>(this)); }
        }

        public TCommandSet Commands
        {
            get { return commands ?? (commands = DetailsSet<TEntity, TDetails>.Create<TCommandSet>(this)); }
        }

        public TMethodSet Methods
        {
            get { return methods ?? (methods = DetailsSet<TEntity, TDetails>.Create<TMethodSet>(this)); }
        }
    }

    internal interface IStorageEntry<TEntity>
    {
        void Validate(TEntity entity, EntityValidationResultsBuilder results);
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntityStorageProperty<TEntity, TDetails, T> : DetailsItem<TEntity, TDetails, EntityStorageProperty<TEntity, TDetails, T>>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private readonly Entry entry;
        private readonly TDetails details;

        public sealed class Entry : ItemEntry, IStorageEntry<TEntity>
        {
            internal readonly Func<TEntity, bool> ComputeIsReadOnly;
            internal readonly Action<TEntity, EntityValidationResultsBuilder> Validate;
            internal readonly Func<TDetails, T> GetImplementationValue;
            internal readonly Action<TDetails, T> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, T> getImplementationValue,
                Action<TDetails, T> setImplementationValue, Action<TEntity> onValueChanged) : base(name, stub)
            {
                ComputeIsReadOnly = computeIsReadOnly;
                Validate = validate;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            internal override EntityStorageProperty<TEntity, TDetails, T> Create(TDetails details)
            {
                return new EntityStorageProperty<TEntity, TDetails, T>(this, details);
            }

            void IStorageEntry<TEntity>.Validate(TEntity entity, EntityValidationResultsBuilder results)
            {
                Validate(entity, results);
            }
        }

        private EntityStorageProperty(Entry entry, TDetails details)
        {
            this.entry = entry;
            this.details = details;
        }

        /// <summary>Read-only by the entity's own rule, or, once stored, when its entity set refuses updates.</summary>
        public bool IsReadOnly
        {
            get
            {
                return entry.ComputeIsReadOnly(details.Entity)
                    || details.EntityState != EntityState.Added && details.EntitySet != null && !details.EntitySet.CanUpdate;
            }
        }

        public T Value
        {
            get { return entry.GetImplementationValue(details); }
            set
            {
                if (IsReadOnly)
                    throw new InvalidOperationException("The property '" + entry.Name + "' is read-only.");
                entry.SetImplementationValue(details, value);
                details.Changed();
                entry.OnValueChanged(details.Entity);
            }
        }
    }

    public sealed class EntitySetDetails<TEntity> where TEntity : class
    {
        internal EntitySetDetails(IDataService dataService, string name)
        {
            DataService = dataService;
            Name = name;
        }

        public IDataService DataService { get; private set; }

        public string Name { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IDataServiceQueryable, IEnumerable<TEntity>
        where TEntity : class
    {
        internal readonly List<TEntity> added = new List<TEntity>();
        private int? can;

        internal EntitySet(IDataService dataService, string name)
        {
            Details = new EntitySetDetails<TEntity>(dataService, name);
        }

        private IDataServiceImplementation Implementation
        {
            get { return ((IDataServiceRuntime)Details.DataService.Details).Implementation; }
        }

        private int Can
        {
            get
            {
                // An implementation with no server behind it restricts nothing.
                var information = Implementation as IEntitySetCanInformation;
                return (can ?? (can = information == null ? 7 : information.GetEntitySetCanInformation(Details.Name))).Value;
            }
        }

        public bool CanInsert
        {
            get { return (Can & 1) != 0; }
        }

        public bool CanUpdate
        {
            get { return (Can & 2) != 0; }
        }

        public bool CanDelete
        {
            get { return (Can & 4) != 0; }
        }

        public TEntity AddNew()
        {
            if (!CanInsert)
                throw new InvalidOperationException("Items cannot be added to " + Details.Name + ".");
            IEntityImplementation implementation = Implementation.CreateEntityImplementation<TEntity>();
            Implementation.Add(typeof(TEntity), implementation);
            return EntityEntries<TEntity>.Current.Attach(this, implementation, true);
        }

        /// <summary>The entities around the implementation entities a query gave, made once for each.</summary>
        internal List<TEntity> Wrap(IEnumerable implementations)
        {
            return implementations.Cast<IEntityImplementation>().Select(i => i.Host != null
                ? (TEntity)((IEntityDetails)i.Host).Entity
                : EntityEntries<TEntity>.Current.Attach(this, i, false)).ToList();
        }

        /// <summary>The stored rows (the set's _All query, narrowed by the search text) but those deleted here,
        /// then the rows added here.</summary>
        public IEnumerable Execute(string searchText)
        {
            return Query(searchText);
        }

        private List<TEntity> Query(string searchText)
        {
            IEnumerable<IEntityImplementation> rows = Implementation.Query(Details.Name + "_All", new object[0], searchText)
                .Cast<IEntityImplementation>().Where(i => i.Host == null || ((IEntityDetails)i.Host).EntityState != EntityState.Deleted);
            return Wrap(rows).Concat(added).ToList();
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Query(null).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
