namespace LightSwitchApplication.Implementation
{
	using Microsoft.LightSwitch.Framework.Server;

	/// <summary>
	/// The application's business logic on the server: created by the ApplicationFactory, handed out as the module
	/// by the ModuleFactory, and the IApplication&lt;DataWorkspace&gt; that LightSwitchApplication.Application.Current casts to.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public sealed class Application : ServerApplication<global::LightSwitchApplication.DataWorkspace>
	{
		[System.Diagnostics.DebuggerNonUserCode]
		public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) :
			base(applicationDefinition, logicDispatcher)
		{
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public static new Application Current
		{
			get { return (Application)ServerApplication<global::LightSwitchApplication.DataWorkspace>.Current; }
		}
	}
}
