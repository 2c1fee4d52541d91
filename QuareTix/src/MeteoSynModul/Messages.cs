using Rhino.Commons;
using System.Drawing.Drawing2D;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// This domain event should be raised if a location is selected to
    /// make other parts of the application aware of the selection .. 
    /// </summary>
    public class LocationIsSelected:IDomainEvent
    {
        /// <summary>
        /// Location that was selected; handlers receive whatever the raiser set, including null.
        /// </summary>
        public Location Location { get; set; }
    }

    public class ShowHelpId : IDomainEvent
    {
        public string Id { get; set; }
    }

    public class SetHelpId : IDomainEvent
    {
        public string Id { get; set; }
    }
}
