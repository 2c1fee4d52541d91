/*
 * Renders a model into formatted XML with NVelocity. An engine reads templates from the embedded
 * resources of a named assembly, and a context exposes the model, a value converter and a set of
 * enum types under fixed keys. The merged text is parsed as XML and written out indented in UTF-8.
 * MergeTemplateAndModel chains these steps and builds a fresh engine on every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NVelocity;
using NVelocity.App;
using System.Text;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
	public static class TemplateEngine
	{
		const String KeyModel = "model";
		const String KeyValueConverter = "valueConverter";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VelocityEngine CreateEngine(String assemblyNameForResourceLookUp)
		{
			VelocityEngine engine = new VelocityEngine();
			
			Commons.Collections.ExtendedProperties props = new Commons.Collections.ExtendedProperties();
			// Only the assembly resource loader is configured, so template names are looked up as
			// embedded resource names in the given assembly, not on disk.
			props.AddProperty("resource.loader", "assembly");
			props.AddProperty("assembly.resource.loader.class", "NVelocity.Runtime.Resource.Loader.AssemblyResourceLoader, NVelocity");
			props.AddProperty("assembly.resource.loader.assembly", assemblyNameForResourceLookUp);
			engine.Init(props);
			return engine;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static VelocityContext CreateContext(Model model)
		{
			VelocityContext context = new VelocityContext();
			context.Put(KeyModel, model);
			context.Put(KeyValueConverter, new TemplateEngineValueConverter());

			// Each enum type is put under its own template key so templates can refer to it by
			// that name.
			foreach (KeyValuePair<string, System.Type> e in TemplateEngineValueConverter.EnumTemplateKeyToEnumTypeMap)
			{
				context.Put(e.Key, e.Value);
			}

			return context;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MergeTemplateAndContext(Template template, VelocityContext context, Stream outStream)
		{			
			using (StringWriter stringWriter = new StringWriter())
			{
				template.Merge(context, stringWriter);

				// Parsing throws an XmlException on output that is not well-formed, before
				// anything reaches outStream; with XmlResolver null, no external DTDs or entities
				// are fetched.
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(stringWriter.GetStringBuilder().ToString());
				// Disposing this XmlTextWriter also closes outStream, so the stream cannot be
				// written to after the merge.
				using (XmlTextWriter xmlWriter = new XmlTextWriter(outStream, Encoding.UTF8))
				{
					xmlWriter.Indentation = 2;
					xmlWriter.Formatting = Formatting.Indented;
					xmlDoc.Save(xmlWriter);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MergeTemplateAndModel(String executingAssembly, String templateFileFullname, Model model, Stream outStream)
		{
			VelocityEngine engine = CreateEngine(executingAssembly);

			Template template = engine.GetTemplate(templateFileFullname);
			VelocityContext context = CreateContext(model);

			MergeTemplateAndContext(template, context, outStream);
		}
	}
}
