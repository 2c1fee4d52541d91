namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Base class for notify messages to inherit from
    /// </summary>
    public class _NotifyMessage 
    {
        /// <summary>
        /// Content is fixed at construction; subclasses cannot change it.
        /// </summary>
        readonly string _content;
        
        public _NotifyMessage(string lastContent)
        {
            _content = lastContent;
        }

        public string Content { get { return _content; } }
    }
}
