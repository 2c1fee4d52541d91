using System;
using System.Collections;
using System.Collections.Generic;

namespace QuareTix.GeoTSol.Report
{
  /// <summary>
  /// One report row as Bericht passes it on: Typ = items[0], Abb = items[1], Name = items[3],
  /// Wert = items[5], Einheit = items[7]; a missing item reads as empty text. A page break is the
  /// row whose second item is "SEITENUMBRUCH".
  /// </summary>
  public class Zeile : IDisposable
    {
        private readonly object[] _items;

        public Zeile(params object[] items)
        {
            _items = items ?? new object[0];
            Felder = new Dictionary<string, object>
            {
                { "Typ", Item(0) }, { "Abb", Item(1) }, { "Name", Item(3) }, { "Wert", Item(5) }, { "Einheit", Item(7) }
            };
        }

        public IDictionary Felder { get; private set; }

        public bool IsSeitenumbruch()
        {
            return "SEITENUMBRUCH".Equals(Item(1));
        }

        private object Item(int index)
        {
            return index < _items.Length && _items[index] != null ? _items[index] : string.Empty;
        }

        public void Dispose()
        {
            foreach (var item in _items)
            {
                var disposable = item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
