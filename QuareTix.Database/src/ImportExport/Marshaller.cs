/*
 * Exports products to a zip archive holding one Components.xml entry and imports them back into a
 * product repository. An export gathers Product entities from an IProductRepository into an
 * ArrayList, and Save wraps them in Components, serializes that to XML in memory and writes the
 * archive to Filename. An import reads through Load, from the archive at Filename, or through
 * LoadStream, from a caller's stream, and hands the products to the repository. Filename must be
 * set by the constructor or the property before any save or file import, and failures surface as
 * COMException with a numeric code.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using QuareTix.Database.Helper;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Repositories;
using Ionic.Zip;
using log4net;

namespace QuareTix.Database.ImportExport
{
    [ComVisible(true)]
    public class Marshaller : IParameterlessConstructor<Marshaller>
    {
        private const string COMPONENTS_FILE = "Components.xml";

        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public string Filename { get; set; }

        /// <summary>
        /// Export only userdefined products.
        /// </summary>
        public void SaveUserData(NHibernateSessionHelper sessionFactory, bool overwrite)
        {
            // Without overwrite, an existing file is left as it is and nothing is exported, with
            // no error raised.
            if (!overwrite && File.Exists(Filename)) return;

            if (overwrite && File.Exists(Filename)) File.Delete(Filename);

            // A fresh Marshaller for the same file does the export through a ProductRepository
            // bound to the given session helper.
            new Marshaller(Filename).ExportUserdefiniedProducts(new ProductRepository<Product> { SessionFactory = sessionFactory });
        }

        public Marshaller(string filename)
        {
            Filename = filename;
        }

        public Marshaller()
        { }

        public void ExportProductsByIDs(object repositoryObject, object componentIds)
        {
            // The parameters are typed object, so the repository type is checked at run time and
            // anything else is rejected with ArgumentException.
            if (!(repositoryObject is IProductRepository)) throw new ArgumentException("Datatype ist not QuareTix.Database.Controller.IProductRepository");

            var repository = (IProductRepository)repositoryObject;
            var entities = new System.Collections.ArrayList();

            // componentIds must be an object array holding only strings. Each ID is loaded, its
            // name is logged and its collections are initialized before it joins the export list.
            foreach (string id in (object[])componentIds)
            {
                var entity = repository.GetProductByID(id);

                Logger.Info(entity.Name);

                repository.InitializeCollectionsOf(entity);

                entities.Add(entity);
            }

            Save(entities);
        }

        public void ExportUserdefiniedProducts(object repositoryObject)
        {
            if (!(repositoryObject is IProductRepository)) 
                throw new ArgumentException("Datatype ist not QuareTix.Database.Controller.IProductRepository");

            var repository = (IProductRepository)repositoryObject;

            System.Collections.ArrayList userdefinedProducts = repository.GetUserdefinedProductsWithGroupingsAndAvailabilities();

            Save(userdefinedProducts);
        }

        public void Save(object products)
        {
            var directory = Path.GetDirectoryName(Filename);

            // A missing target directory is reported as COMException 518 before any file is
            // touched.
            if (!Directory.Exists(directory)) 
                throw new COMException($"Directory not exists! Directory: \"{directory}\"", 518);

            if (File.Exists(Filename)) File.Delete(Filename);

            // products must be an ArrayList whose items are all Product, or the cast or
            // ToGenericList throws.
            var components = new Components { Products = CollectionHelper.ToGenericList<Product>((System.Collections.ArrayList)products) };

            // The XML is written into a MemoryStream, and the StreamReader around it is used
            // afterwards to read that XML back as text.
            using (var streamReader = new StreamReader(new MemoryStream()))
            using (var xmlTextWriter = new XmlTextWriter(streamReader.BaseStream, System.Text.Encoding.UTF8))
            {
                xmlTextWriter.Indentation = 2;
                xmlTextWriter.Formatting = Formatting.Indented;

                var xmlSerializer = new XmlSerializer(components.GetType());
                xmlSerializer.Serialize(xmlTextWriter, components);

                // Flush pushes the buffered XML into the stream. Resetting the position lets
                // ReadToEnd start at the first byte instead of at the end.
                xmlTextWriter.Flush();
                streamReader.BaseStream.Position = 0;

                // Any old file was deleted above, so this creates a new archive that contains only
                // the Components.xml entry.
                using (var zip = new ZipFile(Filename))
                {
                    zip.AddEntry(COMPONENTS_FILE, streamReader.ReadToEnd(), System.Text.Encoding.UTF8);
                    zip.Save();
                }
            }
        }

        public void ImportUserdefiniedProducts(object repositoryObject)
        {
            if (!(repositoryObject is IProductRepository)) 
                throw new ArgumentException("Datatype ist not QuareTix.Database.Controller.IProductRepository");

            var repository = (IProductRepository)repositoryObject;
            var components = Load();
            var products = new System.Collections.ArrayList(CollectionHelper.ToArray(components.Products));

            // The repository first deletes using the imported list and then inserts it. The stream
            // import below calls only the insert.
            repository.DeleteUserdefinedProducts(products);
            repository.InsertUserdefinedProducts(products);
        }

        public void ImportUserdefiniedProductsFromStream(object repositoryObject, Stream stream)
        {
            if (!(repositoryObject is IProductRepository)) 
                throw new ArgumentException("Datatype ist not QuareTix.Database.Controller.IProductRepository");

            var repository = (IProductRepository)repositoryObject;
            var components = LoadStream(stream);
            var products = new System.Collections.ArrayList(CollectionHelper.ToArray(components.Products));

            repository.InsertUserdefinedProducts(products);
        }

        public void ImportUserData(NHibernateSessionHelper sessionFactory)
        {
            if (!File.Exists(Filename))
                throw new COMException($"File not exists! File: \"{Filename}\"", 517);

            try
            {
                // Any failure during the import, including a COMException from Load, is rethrown
                // as COMException 522 carrying only the inner message.
                new Marshaller(Filename).ImportUserdefiniedProducts(new ProductRepository<Product> { SessionFactory = sessionFactory });
            }
            catch (Exception ex)
            {
                throw new COMException($"Component import failed! File: \"{Filename}\", Error: {ex.Message}", 522);
            }
        }

        private Components Load()
        {
            if (!File.Exists(Filename))
                throw new COMException($"File not exists! File: \"{Filename}\"", 517);

            try
            {
                Components value;
                
                using (var stream = new MemoryStream())
                {
                    using (var zip = new ZipFile(Filename))
                    {
                        // The entry is extracted into memory and the stream is rewound, so the
                        // serializer reads from its start.
                        zip[COMPONENTS_FILE].Extract(stream);
                    }

                    stream.Position = 0;

                    using (var reader = new StreamReader(stream))
                    {
                        var serializer = new XmlSerializer(typeof(Components));

                        value = (Components)serializer.Deserialize(reader);
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable archive, a missing Components.xml entry or
                // bad XML, becomes COMException 519.
                throw new COMException($"Deserialization error! File: \"{Filename}\", Error: {ex.Message}", 519);
            }
        }

        private Components LoadStream(Stream stream)
        {
            try
            {
                Components value;

                // Disposing the StreamReader also closes the caller's stream, so the stream cannot
                // be reused after this call.
                using (var reader = new StreamReader(stream))
                {
                    var serializer = new XmlSerializer(typeof(Components));

                    value = (Components)serializer.Deserialize(reader);
                }

                return value;
            }
            catch (Exception ex)
            {
                throw new COMException($"Deserialization error! File: \"{Filename}\", Error: {ex.Message}", 519);
            }
        }

    }
}
