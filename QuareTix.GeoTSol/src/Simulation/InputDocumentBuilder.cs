/*
 * Writes a simulation input document from the model by merging one of two embedded templates into
 * a new file at path. Before each merge, the Base64 climate data of the model are decoded into a
 * meteo file in the same directory, and that file's path is stored on the model. The four public
 * builders only choose a template and then delegate to Build.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol.Simulation
{
  /// <summary>
  /// Writes the input documents of the simulation library from the model through the embedded
  /// templates; the climate data of the model go beside them as meteo.wbv.
  /// </summary>
  public static class InputDocumentBuilder
  {
    private const string SimulationInputTemplate = "SimulationInput.vm";
    private const string MainInfoInputTemplate = "MainInfoInput.vm";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildSimulationInputFile(Model model, string path)
    {
      Build(model, path, SimulationInputTemplate);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildMainInfoInputFile(Model model, string path)
    {
      Build(model, path, MainInfoInputTemplate);
    }

    /// <summary>
    /// Uses the same template as BuildMainInfoInputFile.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildMainInfoWithComponentConfigInputFile(Model model, string path)
    {
      Build(model, path, MainInfoInputTemplate);
    }

    /// <summary>
    /// Uses the same template as BuildSimulationInputFile.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void BuildMainInfoWithCompleteModel(Model model, string path)
    {
      Build(model, path, SimulationInputTemplate);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void Build(Model model, string path, string template)
    {
      // The meteo file goes into the directory of path and is named "meteo." plus
      // TSolErrorCodes.Extension.
      string meteoFile = Path.Combine(Path.GetDirectoryName(path), "meteo." + TSolErrorCodes.Extension);
      // WriteAllBytes overwrites any existing file. If the Base64 text is invalid,
      // FromBase64String throws before anything is written.
      File.WriteAllBytes(meteoFile, Convert.FromBase64String(model.MeteoInfo.Werte.MeteoDatenBase64));
      // This is set before the merge, so the model passed to the template already carries the
      // meteo path.
      model.TempMeteoFilePath = meteoFile;
      // File.Create truncates an existing target, and the using block disposes the stream even if
      // the merge throws.
      using (var fs = File.Create(path))
        TemplateEngine.MergeTemplateAndModel(typeof(Model).Assembly.GetName().Name, template, model, fs);
    }
  }
}
