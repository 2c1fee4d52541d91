/*
 * Holds the fixed catalog of five heat-pump system definitions, keyed by ID. The static
 * constructor builds it once through CreateAllSystems. Each entry carries a TSol template file, a
 * creator class ID, component flags, a default low-temperature share, localized long and short
 * names, and bitmap sets for air-water and brine-water. CreateAnlage hands out the result of Copy
 * together with its own value set. AvailableSystems hands out the stored entries themselves after
 * writing the medium onto them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    public static class WpAnlagenRepository
    {
        /// <summary>
        /// Passed as format argument {0} to each short-name resource, so the words joined by it are
        /// not split at that point.
        /// </summary>
        private const string NonBreakableSpace = "\u00A0";
        /// <summary>
        /// These equal the dictionary keys and ID values. The dictionary repeats them as literals,
        /// so changing a constant alone leaves the keys unchanged.
        /// </summary>
        private const string ID_WPA01 = "WPA 1";
        private const string ID_WPA02 = "WPA 2";
        private const string ID_WPA03 = "WPA 3";
        private const string ID_WPA04 = "WPA 4";
        private const string ID_WPA05 = "WPA 5";

        /// <summary>
        /// Equal to the TSolCreatorClassID values in the entries below, which are written as
        /// literals.
        /// </summary>
        private const string TSOLClassIDWPA01 = "TWPsysHzg";
        private const string TSOLClassIDWPA02 = "TWPsysHzgTww";
        private const string TSOLClassIDWPA03 = "TWPsysHzgTwwSolar";
        private const string TSOLClassIDWPA04 = "TSAKombiPufferMitWP";
        private const string TSOLClassIDWPA05 = "TWPsysHzgPufferTww";

        /// <summary>
        /// Equal to the TSolTemplate values in the entries below, which are also literals.
        /// </summary>
        private const string TSOLTemplateFileWPA01 = "WP-System ohne Speicher nur Hzg.var";
        private const string TSOLTemplateFileWPA02 = "WP-System mit Speicher und Hzg.var";
        private const string TSOLTemplateFileWPA03 = "WP-System mit WW-speicher, Hzg und Solaranlage.var";
        private const string TSOLTemplateFileWPA04 = "Kombispeicheranlage mit WP und Solaranlage.var";
        private const string TSOLTemplateFileWPA05 = "WP-System mit WW-Speicher, Hzg-Puffer Hzg und WW.var";

        /// <summary>
        /// Filled by the static constructor and replaced completely by every call to
        /// CreateAllSystems.
        /// </summary>
        private static Dictionary<string, WpAnlageInfo> _allSystems;

        /// <summary>
        /// The medium does not filter anything: every system is returned. The list is new, so
        /// adding to it or removing from it leaves the catalog unchanged. Its elements are the
        /// stored instances, though, so the Medium written here is what every other holder of those
        /// references sees until the next call.
        /// </summary>
        public static List<WpAnlageInfo> AvailableSystems(WpMedienTyp medium)
        {
            List<WpAnlageInfo> list = _allSystems.Values.ToList();
            foreach (WpAnlageInfo info in list)
            {
                info.Medium = medium;
            }
            return list;
        }

        /// <summary>
        /// Runs before any static member is first used, so _allSystems is filled before
        /// AvailableSystems or CreateAnlage read it.
        /// </summary>
        static WpAnlagenRepository()
        {
            CreateAllSystems();
        }

        /// <summary>
        /// A null Id returns null. An Id that is not in the catalog makes the dictionary indexer
        /// throw KeyNotFoundException. Otherwise the result of Copy on the stored entry is
        /// returned, not the entry itself.
        /// </summary>
        public static WpAnlageInfo CreateAnlage(string Id, WpAnlage werte)
        {
            if (Id == null)
                return null;

            WpAnlageInfo info = _allSystems[Id].Copy();

            // Supplied values are attached through their Copy. With null the system gets a new
            // default WpAnlage.
            if (werte != null)
                info.Werte = werte.Copy();
            else
                info.Werte = new WpAnlage();

            return info;
        }

        /// <summary>
        /// Public and repeatable. Another call discards the previous dictionary, including any
        /// Medium written onto its entries, and instances already returned by AvailableSystems are
        /// then no longer the stored ones.
        /// </summary>
        public static void CreateAllSystems()
        {
            #region Anlage WPA 1
            // WPA 1 has no component flags set. Only WPA 3 and 4 have a collector. Only WPA 4 has
            // a combination store, and only WPA 5 has a heating buffer. Only WPA 3 is bivalent.
            // WPA 2, 3 and 5 have a potable hot-water store, and every system except WPA 1 has
            // domestic hot water. Radiators are allowed for WPA 4 and 5, which enables the
            // high-temperature inputs on the heating page. DefaultAnteilNT is 1.0 for every system
            // except WPA 5, where it is 0.0.
            _allSystems = new Dictionary<string, WpAnlageInfo>
            {
                {
                    "WPA 1",
                    new WpAnlageInfo
                    {
                        ID = "WPA 1",
                        TSolTemplate = "WP-System ohne Speicher nur Hzg.var",
                        TSolCreatorClassID = "TWPsysHzg",
                        HasCollector = false,
                        HasKombispeicher = false,
                        HasDomesticHotWater = false,
                        HasTrinkWarmwasserSpeicher = false,
                        HasSpeicherBivalent = false,
                        HasHeizungsPufferspeicher = false,
                        RadiatorenErlaubt = false,
                        DefaultAnteilNT = 1.0,
                        Name = Resources.RS_WpAnlagenRepositoryLangbezeichnungWPA01,
                        Kurzbezeichnung=String.Format(Resources.RS_WpAnlagenRepositoryKurzbezeichnungWPA01, NonBreakableSpace),
                        BitmapAirWater = Resources.lw_wpa_01,
                        HoverBitmapAirWater = Resources.lw_wpa_01_ro,
                        PressedBitmapAirWater = Resources.lw_wpa_01_ch,

                        BitmapBrineWater = Resources.sw_ews_wpa_01,
                        HoverBitmapBrineWater = Resources.sw_ews_wpa_01_ro,
                        PressedBitmapBrineWater = Resources.sw_ews_wpa_01_ch,
                    }
                },
                #endregion

                #region Anlage WPA 2
                {
                    "WPA 2",
                    new WpAnlageInfo
                    {
                        ID = "WPA 2",
                        TSolTemplate = "WP-System mit Speicher und Hzg.var",
                        TSolCreatorClassID = "TWPsysHzgTww",
                        HasKombispeicher = false,
                        HasCollector = false,
                        HasTrinkWarmwasserSpeicher = true,
                        HasSpeicherBivalent = false,
                        HasDomesticHotWater = true,
                        HasHeizungsPufferspeicher = false,
                        DefaultAnteilNT = 1.0,
                        RadiatorenErlaubt = false,
                        Name = Resources.RS_WpAnlagenRepositorLangbezeichnungWPA02,
                        Kurzbezeichnung = String.Format(Resources.RS_WpAnlagenRepositoryKurzbezeichnungWPA02, NonBreakableSpace),
                        BitmapAirWater = Resources.lw_wpa_02,
                        HoverBitmapAirWater = Resources.lw_wpa_02_ro,
                        PressedBitmapAirWater = Resources.lw_wpa_02_ch,

                        BitmapBrineWater = Resources.sw_ews_wpa_02,
                        HoverBitmapBrineWater = Resources.sw_ews_wpa_02_ro,
                        PressedBitmapBrineWater = Resources.sw_ews_wpa_02_ch,
                    }
                },
                #endregion

                #region Anlage WPA 3
                {
                    "WPA 3",
                    new WpAnlageInfo
                    {
                        ID = "WPA 3",
                        TSolTemplate = "WP-System mit WW-speicher, Hzg und Solaranlage.var",
                        TSolCreatorClassID = "TWPsysHzgTwwSolar",
                        HasCollector = true,
                        HasKombispeicher = false,
                        HasTrinkWarmwasserSpeicher = true,
                        HasSpeicherBivalent = true,
                        HasDomesticHotWater = true,
                        HasHeizungsPufferspeicher = false,
                        DefaultAnteilNT = 1.0,
                        RadiatorenErlaubt = false,
                        Name = Resources.RS_WpAnlagenRepositoryLangbezeichnungWPA03,
                        Kurzbezeichnung = String.Format(Resources.RS_WpAnlagenRepositoryKurzbezeichnungWPA03, NonBreakableSpace),
                        BitmapAirWater = Resources.lw_wpa_03,
                        HoverBitmapAirWater = Resources.lw_wpa_03_ro,
                        PressedBitmapAirWater = Resources.lw_wpa_03_ch,

                        BitmapBrineWater = Resources.sw_ews_wpa_03,
                        HoverBitmapBrineWater = Resources.sw_ews_wpa_03_ro,
                        PressedBitmapBrineWater = Resources.sw_ews_wpa_03_ch,
                    }
                },
                #endregion

                #region Anlage WPA 4
                {
                    "WPA 4",
                    new WpAnlageInfo
                    {
                        ID = "WPA 4",
                        TSolTemplate = "Kombispeicheranlage mit WP und Solaranlage.var",
                        TSolCreatorClassID = "TSAKombiPufferMitWP",
                        HasCollector = true,
                        HasKombispeicher = true,
                        HasDomesticHotWater = true,
                        HasTrinkWarmwasserSpeicher = false,
                        HasSpeicherBivalent = false,
                        DefaultAnteilNT = 1.0,
                        HasHeizungsPufferspeicher = false,
                        RadiatorenErlaubt = true,
                        Name = Resources.RS_WpAnlagenRepositoryLangbezeichnungWPA04,
                        Kurzbezeichnung = String.Format(Resources.RS_WpAnlagenRepositoryKurzbezeichnung04, NonBreakableSpace),
                        BitmapAirWater = Resources.lw_wpa_04,
                        HoverBitmapAirWater = Resources.lw_wpa_04_ro,
                        PressedBitmapAirWater = Resources.lw_wpa_04_ch,

                        BitmapBrineWater = Resources.sw_ews_wpa_04,
                        HoverBitmapBrineWater = Resources.sw_ews_wpa_04_ro,
                        PressedBitmapBrineWater = Resources.sw_ews_wpa_04_ch,
                    }
                },
                #endregion

                #region Anlage WPA 5
                {
                    "WPA 5",
                    new WpAnlageInfo
                    {
                        ID = "WPA 5",
                        TSolTemplate = "WP-System mit WW-Speicher, Hzg-Puffer Hzg und WW.var",
                        TSolCreatorClassID = "TWPsysHzgPufferTww",
                        HasCollector = false,
                        HasKombispeicher = false,
                        HasTrinkWarmwasserSpeicher = true,
                        HasSpeicherBivalent = false,
                        HasDomesticHotWater = true,
                        HasHeizungsPufferspeicher = true,
                        RadiatorenErlaubt = true,
                        DefaultAnteilNT = 0.0,
                        Name = Resources.RS_WpAnlagenRepositoryLangbezeichnungWPA05,
                        Kurzbezeichnung = String.Format(Resources.RS_WpAnlagenRepositoryKurzbezeichnungWPA05, NonBreakableSpace),
                        BitmapAirWater = Resources.lw_wpa_05,
                        HoverBitmapAirWater = Resources.lw_wpa_05_ro,
                        PressedBitmapAirWater = Resources.lw_wpa_05_ch,

                        BitmapBrineWater = Resources.sw_ews_wpa_05,
                        HoverBitmapBrineWater = Resources.sw_ews_wpa_05_ro,
                        PressedBitmapBrineWater = Resources.sw_ews_wpa_05_ch,
                    }
                }
                #endregion
            };
        }
    }
}
