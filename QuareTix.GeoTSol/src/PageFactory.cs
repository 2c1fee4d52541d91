/*
 * Builds the application's page presenters, each paired with a newly created view and given its
 * page ID as its position. The list order matches the IDs 0 to 10, so a page's ID is also its
 * index in the returned list.
 */
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
  internal class PageFactory
  {
    /// <summary>
    /// These IDs are passed as positions and match the list order in CreatePages; changing one
    /// without the other makes them disagree.
    /// </summary>
    public const int StartPageID = 0;
    public const int ProjektdatenPageID = 1;
    public const int AnlagenauswahlPageID = 2;
    public const int HeizungPageID = 3;
    public const int TrinkwarmwasserPageID = 4;
    public const int WaermepumpenauswahlPageID = 5;
    public const int WaermequellePageID = 6;
    public const int SpeicherPageID = 7;
    public const int KollektorauswahlPageID = 8;
    public const int SimulationsergebnisPageID = 9;
    public const int WirtschaftlichkeitPageID = 10;

    /// <summary>
    /// Each call creates new presenter and view instances.
    /// </summary>
    public static List<PagePresenter> CreatePages()
    {
      return new List<PagePresenter>()
      {
        new StartseitePagePresenter(StartPageID, new StartseitePageView()),
        new ProjektdatenPagePresenter(ProjektdatenPageID, new ProjektdatenPageView()),
        new AnlagenauswahlPagePresenter(AnlagenauswahlPageID, new AnlagenauswahlPageView()),
        new HeizungPagePresenter(HeizungPageID, new HeizungPageView()),
        new TrinkWarmwasserPagePresenter(TrinkwarmwasserPageID, new TrinkWarmwasserPageView()),
        new WaermepumpePagePresenter(WaermepumpenauswahlPageID, new WaermepumpePageView()),
        new ErdwaermesondePagePresenter(WaermequellePageID, new ErdwaermesondePageView()),
        new SpeicherPagePresenter(SpeicherPageID, new SpeicherPageView()),
        new KollektorPagePresenter(KollektorauswahlPageID, new KollektorPageView()),
        new SimulationsergebnissePagePresenter(SimulationsergebnisPageID, new SimulationsergebnissePageView()),
        new WirtschaftlichkeitPagePresenter(WirtschaftlichkeitPageID, new WirtschaftlichkeitPageView())
      };
    }
  }
}
