/*
 * Supplies the LightSwitch server with a MEF-exported factory that builds this project's
 * Application object. The shared creation policy means one factory instance serves the whole
 * container, and its CreateApplication override is the point where the loaded application
 * definition and the business-logic dispatcher reach the application.
 */
namespace LightSwitchApplication.Implementation
{
	using Microsoft.LightSwitch;


	#region Partial Factory Classes

	/// <summary>
	/// The factory class used to instantiate the application's business logic on the server.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
	{
		#region Methods

		protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
		{
			// Both arguments go straight to the Application constructor, and the factory keeps no
			// state of its own.
			return new Application(applicationDefinition, logicDispatcher);
		}

		#endregion
	}
	#endregion

}
