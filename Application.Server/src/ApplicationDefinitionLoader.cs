/*
 * Opens the server's compiled application model file from the application's base directory and
 * hands it to the LightSwitch runtime through a MEF export.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;

[Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService
{
    const string AppDefinition = @"bin\ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        var serverStreams = new List<Stream>();
        // The stream is opened read-only and is not closed here, so the caller must dispose it; a
        // missing file throws from File.OpenRead.
        serverStreams.Add(File.OpenRead(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, AppDefinition)));
        return serverStreams;
    }

}
