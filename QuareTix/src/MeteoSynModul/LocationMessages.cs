/*
 * Declares five IDomainEvent payload classes whose public settable properties hold strings, plus
 * one integer progress value, with no behaviour of their own.
 */
using System;


namespace QuareTix.MeteoSynModul
{

    /// <summary>
    /// Event types for DomainEvents.Raise; they carry data only.
    /// </summary>
    public class DomainMessage : IDomainEvent
    {
        public string Content { get; set; }
    }

    /// <summary>
    /// The country code is a plain string, and nothing here checks its format.
    /// </summary>
    public class CountryIsUpdated : IDomainEvent
    {
        public string CountryCode { set; get; }
    }

    public class ErrorOccured : IDomainEvent
    {
        public string Message { get; set; }
    }

    public class Notice : IDomainEvent
    {
        public string Message { get; set; }
    }

    public class ProgressMessage : IDomainEvent
    {
        public string Content { get; set; }
        public int Progress { get; set; }
    }
}
