// Stand-in for the runtime's server side of the generated code: the application factory, the data service factory,
// the Entity Framework data service implementation and the domain service that serves a data service to clients.
using System;
using System.Collections;
using System.Configuration;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }
    }

    public class DataServiceFactory : DataServiceFactoryBase
    {
    }

    /// <summary>A data service stored through an ObjectContext. Its query operations are its public methods of those
    /// names; the database is created on first use when it does not exist.</summary>
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private TContext objectContext;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        internal TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                {
                    objectContext = CreateObjectContext();
                    if (!objectContext.DatabaseExists())
                        objectContext.CreateDatabase();
                }
                return objectContext;
            }
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>The entity connection string from the named connection string; the provider comes from its
        /// providerName where it gives one.</summary>
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (setting == null)
                throw new InvalidOperationException("The configuration has no connection string " + connectionStringName + ".");
            return new EntityConnectionStringBuilder
            {
                Metadata = metadata,
                Provider = string.IsNullOrEmpty(setting.ProviderName) ? providerName : setting.ProviderName,
                ProviderConnectionString = setting.ConnectionString
            }.ConnectionString;
        }

        protected IQueryable<T> GetQuery<T>(string queryName, params object[] args)
        {
            return (IQueryable<T>)RunQuery(queryName, args);
        }

        protected ObjectQuery<T> CreateQuery<T>(string queryString)
        {
            return ObjectContext.CreateQuery<T>(queryString);
        }

        private IQueryable RunQuery(string queryName, object[] args)
        {
            MethodInfo method = GetType().GetMethod(queryName);
            if (method == null || !typeof(IQueryable).IsAssignableFrom(method.ReturnType))
                throw new InvalidOperationException("The data service has no query " + queryName + ".");
            try
            {
                return (IQueryable)method.Invoke(this, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        IEnumerable IDataServiceImplementation.Query(string queryName, object[] args, string searchText)
        {
            IQueryable query = RunQuery(queryName, args);
            if (string.IsNullOrEmpty(searchText))
                return query;
            // Keeps the rows any of whose string properties contain the text.
            ParameterExpression row = Expression.Parameter(query.ElementType, "row");
            Expression contains = query.ElementType.GetProperties().Where(p => p.PropertyType == typeof(string))
                .Select(p => (Expression)Expression.Call(Expression.Property(row, p), "Contains", null, Expression.Constant(searchText)))
                .Aggregate((Expression)Expression.Constant(false), Expression.OrElse);
            return query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { query.ElementType }, query.Expression,
                Expression.Quote(Expression.Lambda(contains, row))));
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>()
        {
            // The generated override answers for the application's entity types; another type is made from its mapping.
            return CreateEntityImplementation<T>() ?? (IEntityImplementation)CreateObject(ApplicationProvider.GetImplementationType(typeof(T)));
        }

        void IDataServiceImplementation.Add(Type entityType, IEntityImplementation entity)
        {
            EntitySet entitySet = ObjectContext.MetadataWorkspace.GetEntityContainer(ObjectContext.DefaultContainerName, DataSpace.CSpace)
                .BaseEntitySets.OfType<EntitySet>().First(s => s.ElementType.Name == entity.GetType().Name);
            ObjectContext.AddObject(entitySet.Name, entity);
        }

        void IDataServiceImplementation.Delete(Type entityType, IEntityImplementation entity)
        {
            ObjectContext.DeleteObject(entity);
        }

        void IDataServiceImplementation.SaveChanges()
        {
            ObjectContext.SaveChanges();
        }
    }

    /// <summary>Serves a data service: its ObjectContext is the data service implementation's, and its queries run
    /// the implementation's query operations.</summary>
    public abstract class DomainService<TContext> : LinqToEntitiesDomainService<TContext> where TContext : ObjectContext
    {
        private IDataService dataService;

        protected abstract IDataService CreateDataService();

        private IDataService DataService
        {
            get { return dataService ?? (dataService = CreateDataService()); }
        }

        private IDataServiceImplementation Implementation
        {
            get { return ((IDataServiceRuntime)DataService.Details).Implementation; }
        }

        protected override TContext CreateObjectContext()
        {
            return ((DataServiceImplementation<TContext>)Implementation).ObjectContext;
        }

        /// <summary>Runs the query operation; frameworkOperators carries the search text.</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, params object[] args)
        {
            return (IQueryable<T>)Implementation.Query(queryName, args, frameworkOperators);
        }

        protected void DeleteEntity(object entity)
        {
            ObjectContext.DeleteObject(entity);
        }

        /// <summary>Which changes the domain service takes for the set's entities: 1 insert, 2 update, 4 delete.</summary>
        protected int GetEntitySetCanInformation(string entitySetName)
        {
            PropertyInfo entitySet = DataService.GetType().GetProperty(entitySetName);
            if (entitySet == null)
                throw new ArgumentException("The data service has no entity set " + entitySetName + ".");
            Type implementationType = ApplicationProvider.GetImplementationType(entitySet.PropertyType.GetGenericArguments()[0]);
            return new[] { EntityOperationType.Insert, EntityOperationType.Update, EntityOperationType.Delete }
                .Select((operation, i) => FindChangeMethod(GetType(), operation, implementationType) == null ? 0 : 1 << i).Sum();
        }

        protected bool CanExecuteOperation(string operationName)
        {
            MethodInfo method = GetType().GetMethod(operationName);
            return method != null && typeof(IQueryable).IsAssignableFrom(method.ReturnType);
        }
    }
}
