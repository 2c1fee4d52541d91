using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Upgrades model files one version at a time; each step in _converterMethods turns version n
    /// into n+1, so the list order is the version order.
    /// </summary>
    public static class ModelConverter
    {
        private const string AttributeVersion = "version";

        // ReSharper disable once InconsistentNaming
        private const string ModelVersionR1 = "1";

        // Alle bisher von Geothermie-Sonden erstellen Modelldateien haben im Attribut version keinen Eintrag. Diese werden in Modellversion 2 umgewandelt.
        private static readonly IList<ConvertMethod> _converterMethods = new List<ConvertMethod>()
        {
            ModelConvert_1_to_2.Convert,
            ModelConvert_2_to_3.Convert,
        };

        /// <summary>
        /// Gibt die von der Software unterstütze neueste Modellversion als int-Wert zurück.
        /// </summary>
        public static int CurrentModelVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The latest version is derived from the step count: two steps mean files go from
                // version 1 up to 3, so adding a step raises the current version.
                return _converterMethods.Count + 1;
            }
        }

        /// <summary>
        /// Wandelt ein Model vom alten Format in das neue Format um. Die Methode in muss bei einer Modelländerung sowie die Convert-Methoden ggf. erweitert werden.
        /// </summary>
        /// <param name="model">Die Modelldatei als XmlDocument, das bearbeitet werden soll</param>
        /// <param name="fromVersion">Die Modellversion, von der das Model umgewandelt werden soll</param>
        /// <param name="toVersion">Die Modellversion, in das das Model umgewandelt werden soll</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertModelDocument(XmlDocument model, int fromVersion, int toVersion)
        {
            // Steps run in sequence from fromVersion up to toVersion minus one, so a version-1
            // file passes through both steps on its way to 3.
            for (int version = fromVersion; version < toVersion; ++version)
            {
                // Step n sits at index n-1; a fromVersion below 1 or a toVersion past Count+1
                // indexes outside the list and throws.
                _converterMethods[version - 1](model);
            }

            // Das Modell auf die neue Versionsnr anheben
            model.DocumentElement.GetAttributeNode(AttributeVersion).Value = toVersion.ToString();
        }

        /// <summary>
        /// Erwartet einen Stream mit dem Inhalt einer Model-Datei. Liest die Datei und transformiert sie ggf., falls
        /// sie in einem alten oder neuen Datenformat vorliegt.
        /// </summary>
        /// <param name="oldVersion">Ein Stream mit dem Inhalt der Model-Datei als XML-Dokument</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Stream ConvertModel(Stream oldVersion)
        {
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            var modelDocument = new XmlDocument { XmlResolver = null };
            // Rewinds the stream so it is read from the start even if the caller already read from
            // it.
            oldVersion.Position = 0;
            modelDocument.Load(oldVersion);

            if (modelDocument.DocumentElement == null)
                throw new XmlException();

            // Files without a version attribute are treated as version 1 before the number is
            // parsed, so the parse below always finds an attribute.
            FixVersionAttribute(modelDocument);
            XmlAttribute modelVersionAttribute = modelDocument.DocumentElement.GetAttributeNode(AttributeVersion);
            int modelVersion = Convert.ToInt32(modelVersionAttribute.Value);

            if (modelVersion == CurrentModelVersion)
            {
                // An up-to-date file goes back as the same stream, rewound, without being
                // rewritten.
                oldVersion.Position = 0;
                return oldVersion;
            }

            // A newer file cannot be converted downwards, so it is rejected with the found and
            // supported versions.
            if (modelVersion > CurrentModelVersion)
                throw new ArgumentException(string.Format(Resources.RS_DatenformatZuNeu, modelVersion, CurrentModelVersion));

            ConvertModelDocument(modelDocument, modelVersion, CurrentModelVersion);

            // Converted content is returned in a new stream, rewound so the caller reads from the
            // beginning.
            var memoryStream = new MemoryStream();
            modelDocument.Save(memoryStream);
            memoryStream.Position = 0;
            
            return memoryStream;
        }

        /// <summary>
        /// Prüft, ob das xml-Dokument alle älteren Modelldateien vor R3 abdeckt. Alle bisher von Geothermie-Sonden
        /// erstellen Modelldateien haben im Attribut version keinen Eintrag. Dieser wird hier ggf. ergänzt.
        /// </summary>
        /// <param name="xmlDoc">Eine Referenz auf das xml-Dokument</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlDocument FixVersionAttribute(XmlDocument xmlDoc)
        {
            // An empty document or one that already has a version is returned unchanged.
            if (xmlDoc.DocumentElement == null || xmlDoc.DocumentElement.HasAttribute(AttributeVersion))
                return xmlDoc;

            XmlAttribute dokumentVersion = xmlDoc.CreateAttribute(AttributeVersion);
            dokumentVersion.Value = ModelVersionR1;
            xmlDoc.DocumentElement.Attributes.Append(dokumentVersion);
            return xmlDoc;
        }

        /// <summary>
        /// Prüft, ob das Modell im Attribut <em>version</em> eine neuere als die unterstützte Modellversion enthält.
        /// </summary>
        /// <param name="model">Ein Stream mit den Modelldaten</param>
        /// <returns>true, falls das Attribut <em>version</em> gefunden wird und größer als <see cref="CurrentModelVersion"/> ist, ansonsten false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ModelVersionTooNew(MemoryStream model)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(model);

            // A missing version attribute counts as an old file, not a too-new one.
            if (!doc.DocumentElement.HasAttribute(AttributeVersion))
                return false;

            // Entspricht das Datenformat CurrentModelVersion gilt die if-Bedingung nicht
            return CurrentModelVersion < Convert.ToInt32(doc.DocumentElement.GetAttribute(AttributeVersion), CultureInfo.InvariantCulture);
        }

        // Datenbkonvertierungsmethoden siehe statische Klassen im gleichen Namespace
    }
}
