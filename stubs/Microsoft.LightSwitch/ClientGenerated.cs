// Stand-in for the runtime's client side of the generated code: the application factory, the data service factory
// and the domain context that implements a data service over HTTP against the server's domain service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return CreateApplication(applicationDefinition);
        }
    }

    public class DataServiceFactory : DataServiceFactoryBase
    {
    }

    /// <summary>A data service kept in an entity container and stored by the server's domain service.</summary>
    public abstract class DomainContext : IDataServiceImplementation, IEntitySetCanInformation
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;

        protected DomainContext(IDataService dataService, DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        /// <summary>The client of the service at that address relative to the server's.</summary>
        protected static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            return new DomainClient(typeof(TContract), new Uri(ClientRuntime.ServerAddress, serviceUri));
        }

        protected EntityContainer EntityContainer
        {
            get { return entityContainer ?? (entityContainer = CreateEntityContainer()); }
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        private object Invoke(string operation, params object[] args)
        {
            return domainClient.Invoke(operation, EntityContainer.EntityTypes, args);
        }

        private EntitySet EntitySetOf(Type entityType)
        {
            return EntityContainer.GetEntitySet(ApplicationProvider.GetImplementationType(entityType));
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        /// <summary>Asks the server whether the operation may run, runs it with the search text as its framework
        /// operators, and loads the rows into the container.</summary>
        IEnumerable IDataServiceImplementation.Query(string queryName, object[] args, string searchText)
        {
            if (!(bool)Invoke("__CanExecuteOperation", queryName))
                throw new InvalidOperationException("The operation " + queryName + " cannot be executed.");
            var result = (QueryResult)Invoke(queryName, new object[] { searchText }.Concat(args).ToArray());
            return result.Results.Cast<Entity>().Select(e => EntityContainer.GetEntitySet(e.GetType()).Load(e)).ToList();
        }

        void IDataServiceImplementation.Add(Type entityType, IEntityImplementation entity)
        {
            EntitySetOf(entityType).Add((Entity)entity);
        }

        void IDataServiceImplementation.Delete(Type entityType, IEntityImplementation entity)
        {
            EntitySetOf(entityType).Remove((Entity)entity);
        }

        void IDataServiceImplementation.SaveChanges()
        {
            List<ChangeSetEntry> changes = EntityContainer.GetChanges();
            if (changes.Count == 0)
                return;
            var results = (IEnumerable<ChangeSetEntry>)Invoke("SubmitChanges", changes);
            EntityContainer.AcceptChanges(changes, results);
        }

        int IEntitySetCanInformation.GetEntitySetCanInformation(string entitySetName)
        {
            return (int)Invoke("__GetEntitySetCanInformation", entitySetName);
        }
    }
}
