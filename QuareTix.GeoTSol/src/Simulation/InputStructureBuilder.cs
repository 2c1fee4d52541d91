/*
 * Builds the file-path parameter objects that the simulation engine calls need, all rooted in the
 * project's temp folder, and removes stale files from that folder. Each Build method resolves the
 * engine template from the project's model and pairs it with fixed file names.
 * BuildCheckSystemParameters also writes its own input file before returning.
 * DeleteTemporarySimulationFiles clears results and input from an earlier run before new input is
 * written.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Simulation
{
  public static class InputStructureBuilder
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SimulationParameters BuildSimulationParameters(IProject project)
    {
      string tsolTemplateFilename = TSolInterface.GetTSolTemplateFullname(project.Model.WpAnlageInfo.TSolTemplate);
      string simulationInputFilename = Path.Combine(project.TempFolder, Resources.RS_InputAusgaben_standard_xml);
      // The argument order is template, model input file, result file, and then the file named by
      // RS_InputAusgaben_standard_xml. The second path is the one the presenter writes just before
      // it calls this method.
      return new SimulationParameters(
        tsolTemplateFilename, 
        Path.Combine(project.TempFolder, Resources.RS_InputAnlage_standard_xml),
        Path.Combine(project.TempFolder, TSolInterface.TSolResultFileXmlName), 
        simulationInputFilename);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static MainInfoParameters BuildMainInfoParameters(IProject project)
    {
      string tsolTemplateFilename = TSolInterface.GetTSolTemplateFullname(project.Model.WpAnlageInfo.TSolTemplate);
      var mainInfoInputFilename = Path.Combine(project.TempFolder, Resources.RS_InputAusgabenInfos_standard_xml);
      return new MainInfoParameters(
        tsolTemplateFilename,
        mainInfoInputFilename,
        Path.Combine(project.TempFolder, TSolInterface.TSolResultFileXmlName));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static CheckSystemParameters BuildCheckSystemParameters(IProject project)
    {
      // The check-system input file is written first, so the path returned as the third argument
      // already exists when the parameters are used.
      InputDocumentBuilder.BuildSimulationInputFile(project.Model, Path.Combine(project.TempFolder, Resources.RS_InputAnlageCheckSystem_xml));
      var tsolTemplateFilename = TSolInterface.GetTSolTemplateFullname(project.Model.WpAnlageInfo.TSolTemplate);
      return new CheckSystemParameters(
        tsolTemplateFilename,
        Path.Combine(project.TempFolder, "aSim.sim"),
        Path.Combine(project.TempFolder, Resources.RS_InputAnlageCheckSystem_xml));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteTemporarySimulationFiles(string simTempFolder)
    {
      // Only these three names are removed. Other files in the folder, including the check-system
      // input file, stay in place.
      var filesToDelete = new List<string>();
      filesToDelete.Add("meteo." + TSolErrorCodes.Extension);
      filesToDelete.Add(Resources.RS_InputAnlage_standard_xml);
      filesToDelete.Add(TSolInterface.TSolResultFileXmlName);
      foreach (var fileToDelete in filesToDelete)
      {
        var fullname = Path.Combine(simTempFolder, fileToDelete);
        if (File.Exists(fullname) == true)
          File.Delete(fullname);
      }
    }
  }
}
