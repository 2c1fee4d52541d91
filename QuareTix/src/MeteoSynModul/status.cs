using System;

namespace QuareTix.MeteoSynModul 
{
    /// <summary>
    /// ws returns an ugly object as "status"
    /// embedded in the return object TopoResult
    /// </summary>
    public class status 
    {
        /// <summary>
        /// Holds the text of the error the service reports.
        /// </summary>
        public String message;
    }
}
