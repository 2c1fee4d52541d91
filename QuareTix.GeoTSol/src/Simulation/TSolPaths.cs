/*
 * Relative folder and file names for the simulation interface, joined with backslashes at compile
 * time.
 */
namespace QuareTix.GeoTSol.Simulation
{
    public static class TSolPaths
    {
        public const string TSolInterfacePath = "TSOLInterface";
        public const string TSolInterfaceLib = "tsolinterface.dll";
        /// <summary>
        /// This evaluates to TSOLInterface\tsolinterface.dll. TSolLibsFullpath below likewise gives
        /// TSOLInterface\dlls, which is still a relative path.
        /// </summary>
        public const string TSolInterfaceLibRelativePath = TSolInterfacePath + @"\" + TSolInterfaceLib;

        public const string TSolLibs = "dlls";
        public const string TSolLibsFullpath = TSolInterfacePath + @"\" + TSolLibs;

        public const string TSolUnitsPath = TSolInterfacePath + @"\units";

        public const string TSolTemplatePath = TSolInterfacePath + @"\Templates";

        /// <summary>
        /// Unlike the others, this one is not nested under TSolInterfacePath.
        /// </summary>
        public const string TSolLocalePath = "locale";


    }
}
