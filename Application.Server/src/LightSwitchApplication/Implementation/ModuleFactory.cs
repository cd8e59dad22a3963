/*
 * Registers the application with the LightSwitch framework as a module through a shared MEF
 * export. The module factory attribute ties the export to the module named LightSwitchApplication.
 */
namespace LightSwitchApplication.Implementation
{
	using Microsoft.LightSwitch;
	using Microsoft.LightSwitch.Framework;
	using Microsoft.LightSwitch.Framework.Base;
	using Microsoft.LightSwitch.Framework.Client;
	using Microsoft.LightSwitch.Framework.Server;
	using Microsoft.LightSwitch.Model;
	using Microsoft.LightSwitch.Server;

	#region Partial Factory Classes

	/// <summary>
	/// The factory class used to instantiate the application's module on the server.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute(@"LightSwitchApplication")]
	[global::System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
	[global::System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
	{
		public override IModule GetModule(IModuleDefinition moduleDefinition)
		{
			// The moduleDefinition argument is ignored. The call returns whatever
			// Application.Current holds when it is made, so every call gets the same object
			// regardless of the definition passed, and that value is set outside this factory.
			return LightSwitchApplication.Implementation.Application.Current;
		}


	}
	#endregion

}
