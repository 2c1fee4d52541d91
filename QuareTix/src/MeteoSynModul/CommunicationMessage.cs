/*
 * Two empty marker classes that serve as message types carrying no data.
 */
namespace QuareTix.MeteoSynModul
{
    public class HideViewsMessage
    {
        public HideViewsMessage()
        {
        }
    }

    public class NotBusyMessage
    {
        public NotBusyMessage()
        {
        }
    }
}
