// Stand-in for the combit List & Label 14 report engine (not to be had). It does not read the
// project (layout) file; it lays out GeoTSol's report rows with a built-in A4 layout: a title page
// from the title variables, content rows by their field "Typ", header, footer and page numbers.
// Preview: page images (with their text) in one file; export: RTF. The layout designer is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;

namespace combit.ListLabel14
{
    [Flags]
    public enum LlDebug { Enabled = 1, NoStorage = 2, LogToFile = 4 }
    public enum LlExtensionType { Export }
    public enum LlProject { List }
    public enum LlPrintMode { Preview, Export }
    public enum LlBoxType { NormalWait }
    public enum LlProjectParameterFlag { Local }
    public enum LlButtonState { Default, Visible, Disabled }

    public class LL_No_Printer_Exception : Exception
    {
        public LL_No_Printer_Exception(string message) : base(message) { }
    }

    public class ListLabel : IDisposable
    {
        public ListLabel()
        {
            Variables = new VariableCollection();
            Fields = new FieldCollection();
            Core = new LlCore(this);
        }

        /// <summary>Only stored: the stand-in grants and checks nothing.</summary>
        public string LicensingInfo { get; set; }
        public LlDebug Debug { get; set; }
        public bool IncrementalPreview { get; set; }
        public VariableCollection Variables { get; private set; }
        public FieldCollection Fields { get; private set; }
        public LlCore Core { get; private set; }

        public void Dispose()
        {
            Core.Reset();
        }
    }

    public class VariableCollection
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public void Add(string name, object value)
        {
            Values[name] = value;
        }

        public void AddFromDictionary(IDictionary dictionary)
        {
            foreach (DictionaryEntry entry in dictionary)
            {
                Add(Convert.ToString(entry.Key), entry.Value);
            }
        }

        public void Clear()
        {
            Values.Clear();
        }

        internal object Get(string name)
        {
            object value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        internal string Text(string name)
        {
            return Convert.ToString(Get(name)) ?? string.Empty;
        }
    }

    public class FieldCollection : VariableCollection
    {
        public void Add(string name, string value)
        {
            Values[name] = value;
        }

        public void AddFromDictionary(string table, IDictionary dictionary)
        {
            foreach (DictionaryEntry entry in dictionary)
            {
                Values[table + "." + entry.Key] = entry.Value;
            }
        }
    }
}
