/*
 * Supplies the framework, through an MEF export, with the application model: it loads the .lsml
 * XML file, saves it into a memory stream, and returns that stream as the only model fragment.
 */
using System.IO;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;

[Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = "ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        var modelFragments = new List<Stream>();

        XDocument appDef = XDocument.Load(AppDefinition);
        Stream stream = new MemoryStream();
        appDef.Save(stream);
        // Rewind after saving, or the consumer would start reading at the end and find no data.
        stream.Seek(0, SeekOrigin.Begin);
        modelFragments.Add(stream);

        return modelFragments;
    }
}
