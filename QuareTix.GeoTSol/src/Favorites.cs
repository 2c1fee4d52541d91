using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Favorisierte Produkte der Datenbankdialoge, beschränkt auf die gegebenen Produkttypen und
    /// gespeichert als Liste der Produkt-IDs in Preferences.DatabaseFavoritesFullPath.
    /// </summary>
    public class Favorites
    {
        private readonly IProductRepository _repository;
        private readonly List<string> _productTypes;
        private readonly List<Guid> _ids;

        public Favorites(IProductRepository repository, IEnumerable<string> productTypes)
        {
            _repository = repository;
            _productTypes = productTypes.ToList();
            _ids = new List<Guid>();
            Load();
        }

        /// <summary>
        /// Liest die Favoriten neu aus der Datei.
        /// </summary>
        public void Load()
        {
            _ids.Clear();
            if (File.Exists(Preferences.DatabaseFavoritesFullPath))
                _ids.AddRange(XDocument.Load(Preferences.DatabaseFavoritesFullPath).Root.Elements("Produkt").Select(e => new Guid(e.Value)));
        }

        /// <summary>
        /// Alle Favoriten der Produkttypen, die es in der Datenbank noch gibt, nach Namen geordnet.
        /// </summary>
        public IEnumerable<Product> GetAll()
        {
            return _repository.GetProductsByIDs(new ArrayList(_ids)).Cast<Product>()
                              .Where(p => _productTypes.Contains(p.ProductType)).OrderBy(p => p.Name, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Der Favorit mit der ID (leer, wenn er keiner ist).
        /// </summary>
        public IEnumerable<Product> Get(Guid id)
        {
            return GetAll().Where(p => p.ID == id).ToList();
        }

        public bool Contains(Guid id)
        {
            return Get(id).Any();
        }

        public void Add(Guid id)
        {
            if (!_ids.Contains(id))
            {
                _ids.Add(id);
                Save();
            }
        }

        public void Remove(Guid id)
        {
            if (_ids.Remove(id))
                Save();
        }

        /// <summary>
        /// Entfernt alle Favoriten der eigenen Produkttypen.
        /// </summary>
        public void RemoveAll()
        {
            foreach (var product in GetAll())
                _ids.Remove(product.ID);
            Save();
        }

        private void Save()
        {
            new XDocument(new XElement("Favoriten", _ids.Select(id => new XElement("Produkt", id)))).Save(Preferences.DatabaseFavoritesFullPath);
        }
    }
}
