/*
 * Declares the COM-visible entry point. CheckDatabase and five factory methods each take a
 * database file path and a password, and each factory returns one of five repository interfaces.
 */
using System.Runtime.InteropServices;

namespace QuareTix.Database.Interfaces
{
  [ComVisible(true)]
  public interface IDatabaseFacade
  {
    void CheckDatabase(string databaseFile, string password);
    IHeatpumpRepository CreateHeatpumpRepository(string databaseFile, string databasePassword);
    ICollectorRepository CreateCollectorRepository(string databaseFile, string databasePassword);
    IAirCollectorRepository CreateAirCollectorRepository(string databaseFile, string databasePassword);
    IBoilerRepository CreateBoilerRepository(string databaseFile, string databasePassword);
    ISystemTemplateRepository CreateSystemTemplateRepository(string databaseFile, string databasePassword);
  }
}
