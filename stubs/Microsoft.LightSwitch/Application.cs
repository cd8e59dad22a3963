// Stand-in for the runtime's application layer: the interfaces the generated code names, the model read from the
// definition fragments, the composition of a side's parts and the start of its application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IApplication
    {
        IApplicationDefinition Definition { get; }

        IDataWorkspace CreateDataWorkspace();
    }

    /// <summary>An application whose data workspace is TDataWorkspace.</summary>
    public interface IApplication<TDataWorkspace> : IApplication
    {
    }

    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataWorkspace
    {
        IEnumerable<IDataService> DataServices { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }

        bool HasChanges { get; }

        void SaveChanges();
    }

    public interface IDataServiceQueryable
    {
        IEnumerable Execute(string searchText);
    }

    public interface IExecutable
    {
        void Execute();
    }

    public enum EntityState
    {
        Unchanged,
        Added,
        Modified,
        Deleted,
        Discarded
    }

    public abstract class ValidationResultsBuilder
    {
        private readonly List<string> errors = new List<string>();

        public void AddPropertyError(string message)
        {
            errors.Add(message);
        }

        internal bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        internal void Throw()
        {
            throw new ValidationException(string.Join(" ", errors));
        }
    }

    public sealed class EntityValidationResultsBuilder : ValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition
    {
        IModuleDefinition Module { get; }

        string StartupScreen { get; }

        ReadOnlyCollection<ScreenDefinition> Screens { get; }

        ReadOnlyCollection<string> Permissions { get; }
    }

    public sealed class ScreenDefinition
    {
        public string Name { get; internal set; }

        public string DisplayName { get; internal set; }

        /// <summary>The application command that shows the screen.</summary>
        public string Command { get; internal set; }
    }

    /// <summary>The model, merged from its fragments: &lt;Application Module StartupScreen&gt; holding
    /// &lt;Screen Name DisplayName Command/&gt; and &lt;Permission Name/&gt; elements.</summary>
    internal sealed class ApplicationDefinition : IApplicationDefinition, IModuleDefinition
    {
        public static ApplicationDefinition Load(IEnumerable<Stream> fragments)
        {
            var definition = new ApplicationDefinition();
            var screens = new List<ScreenDefinition>();
            var permissions = new List<string>();
            foreach (Stream fragment in fragments)
            {
                XElement root;
                using (fragment)
                    root = XDocument.Load(fragment).Root;
                definition.Name = (string)root.Attribute("Module") ?? definition.Name;
                definition.StartupScreen = (string)root.Attribute("StartupScreen") ?? definition.StartupScreen;
                screens.AddRange(root.Elements("Screen").Select(s => new ScreenDefinition
                {
                    Name = (string)s.Attribute("Name"),
                    DisplayName = (string)s.Attribute("DisplayName"),
                    Command = (string)s.Attribute("Command")
                }));
                permissions.AddRange(root.Elements("Permission").Select(p => (string)p.Attribute("Name")));
            }
            definition.Screens = screens.AsReadOnly();
            definition.Permissions = permissions.AsReadOnly();
            return definition;
        }

        public string Name { get; private set; }

        public IModuleDefinition Module
        {
            get { return this; }
        }

        public string StartupScreen { get; private set; }

        public ReadOnlyCollection<ScreenDefinition> Screens { get; private set; }

        public ReadOnlyCollection<string> Permissions { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>
    /// This interface has no members in this stub. The runtime's IDispatcher declares members for
    /// checking thread access and for posting work to the dispatcher's thread.
    /// </summary>
    public interface IDispatcher
    {
    }

    /// <summary>Application logic runs on the thread that calls it.</summary>
    internal sealed class SynchronousDispatcher : IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        public static ReadOnlyCollection<string> AllPermissions
        {
            get { return ApplicationProvider.Current.Definition.Permissions; }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails>
    {
        public TDetails Details { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>The application of this process and the parts composed for it.</summary>
    public static class ApplicationProvider
    {
        private static CompositionContainer container;

        public static IApplication Current { get; private set; }

        /// <summary>Composes the parts, loads the model through the loader, creates the application and returns the
        /// module that the factory named after the model's module gives.</summary>
        internal static IModule Start(ComposablePartCatalog catalog, Func<IApplicationDefinition, IApplication> createApplication)
        {
            container = new CompositionContainer(catalog);
            IApplicationDefinition definition = ApplicationDefinition.Load(GetExport<IApplicationDefinitionLoaderService>().LoadModelFragments());
            Current = createApplication(definition);
            IModuleFactory factory = container.GetExportedValues<IModuleFactory>()
                .Single(f => f.GetType().GetCustomAttribute<ModuleFactoryAttribute>().ModuleName == definition.Module.Name);
            return factory.GetModule(definition.Module);
        }

        internal static T GetExport<T>()
        {
            return container.GetExportedValue<T>();
        }

        internal static Type GetImplementationType(Type definitionType)
        {
            Type implementationType = container.GetExportedValues<ITypeMappingProvider>()
                .Select(p => p.GetImplementationType(definitionType)).FirstOrDefault(t => t != null);
            if (implementationType == null)
                throw new InvalidOperationException("No implementation type is mapped to " + definitionType.Name + ".");
            return implementationType;
        }
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IApplication, IModule
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TDataWorkspace> : IServerApplication, IApplication<TDataWorkspace>
        where TDataWorkspace : IDataWorkspace, new()
    {
        /// <summary>
        /// The logicDispatcher argument is ignored here and never stored, so application logic runs
        /// on whatever thread calls it. The runtime's ServerApplication keeps the dispatcher it is
        /// given and uses it to run logic.
        /// </summary>
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            Definition = applicationDefinition;
        }

        public static ServerApplication<TDataWorkspace> Current
        {
            get { return ApplicationProvider.Current as ServerApplication<TDataWorkspace>; }
        }

        public IApplicationDefinition Definition { get; private set; }

        public IDataWorkspace CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }
    }

    public static class ServerRuntime
    {
        /// <summary>Starts the server side from its parts (the common and server assemblies).</summary>
        public static IServerApplication Start(ComposablePartCatalog catalog)
        {
            return (IServerApplication)ApplicationProvider.Start(catalog,
                d => ApplicationProvider.GetExport<ServerGenerated.IServerApplicationFactory>().CreateApplication(d, new SynchronousDispatcher()));
        }
    }
}

namespace Microsoft.LightSwitch.Security.Client
{
    // Imported by the generated client; the stand-in has no client security service.
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.Presentation
{
    // Imported by the generated client; no presentation layer is rebuilt (the host's console shell stands in).
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.Presentation.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.Descriptor
{
    internal static class NamespaceMarker
    {
    }
}
