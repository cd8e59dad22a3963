// Stand-in for the runtime's internal contracts (Microsoft.LightSwitch.Internal): how a definition-level entity or
// data service reaches its implementation (Entity Framework on the server, the domain context on the client).
using System;
using System.Collections;
using Microsoft.LightSwitch.Framework.Base;

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }

        void RaisePropertyChanged(string propertyName);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();

        /// <summary>Runs the query operation of that name; a search text keeps the rows any of whose string
        /// properties contain it.</summary>
        IEnumerable Query(string queryName, object[] args, string searchText);

        void Add(Type entityType, IEntityImplementation entity);

        void Delete(Type entityType, IEntityImplementation entity);

        void SaveChanges();
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>The base of the server's and the client's generated data service factories.</summary>
    public abstract class DataServiceFactoryBase : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new ArgumentException("No data service of type " + dataServiceType.Name + " is known.");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new ArgumentException("No implementation of data service " + typeof(TDataService).Name + " is known.");
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return CreateDataServiceImplementation(dataService);
        }
    }

    /// <summary>What the runtime keeps of an entity.</summary>
    internal interface IEntityDetails
    {
        object Entity { get; }

        EntityState EntityState { get; }

        void Validate();

        void Accept();
    }

    internal interface IEntityObject
    {
        void Delete();
    }

    /// <summary>Creates the entities of one type around their implementations.</summary>
    internal interface IEntityEntry<TEntity> where TEntity : class
    {
        TEntity Attach(Framework.EntitySet<TEntity> entitySet, IEntityImplementation implementation, bool added);
    }

    internal static class EntityEntries<TEntity> where TEntity : class
    {
        internal static IEntityEntry<TEntity> Current;

        static EntityEntries()
        {
            // The entity's details class registers its entry when its static constructor runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
        }
    }

    /// <summary>What the runtime keeps of a data service.</summary>
    internal interface IDataServiceRuntime
    {
        IDataServiceImplementation Implementation { get; }

        void Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation);

        void Track(IEntityDetails entity);

        void Untrack(IEntityDetails entity);
    }

    /// <summary>An implementation that answers which changes its server allows on an entity set:
    /// 1 insert, 2 update, 4 delete.</summary>
    internal interface IEntitySetCanInformation
    {
        int GetEntitySetCanInformation(string entitySetName);
    }
}
