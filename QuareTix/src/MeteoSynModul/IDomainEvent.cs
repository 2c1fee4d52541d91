namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Marker for the events sent through DomainEvents.
    /// </summary>
    public interface IDomainEvent
    {
    }

    /// <summary>
    /// A component registered under this service receives every raised event of type T.
    /// </summary>
    public interface Handles<T> where T : IDomainEvent
    {
        void Handle(T args);
    }

    /// <summary>
    /// Marker for the views; MeteoIoC registers every class carrying it.
    /// </summary>
    public interface IView
    {
    }
}
