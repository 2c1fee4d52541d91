using System;
using System.Collections.Generic;
using System.Linq;
using Iesi.Collections;
using QuareTix.Common;
using System.ComponentModel;
using System.IO;
using IO = System.IO;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Database;
using System.Windows.Forms;
using Ionic.Zip;
using System.Drawing;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Einzigartige, aktuelle Projektinstanz.
    /// </summary>
    public class Project : IProject, IDisposable
    {
        /// <summary>
        /// Aktuelle Model-Instanz des Projekts.
        /// </summary>
        private Model _current;

        /// <summary>
        /// Das zuletzt gespeicherte Model, bzw. Kopie des aktuellen Models, falls noch nie gespeichert.
        /// </summary>
        private Model _lastSaved;

        /// <summary>
        /// Das letzte Model mit welchem die Simulation durchgeführt wurde.
        /// </summary>
        private Model _lastSimulated;

        /// <summary>
        /// Replacing the model leaves the saved and simulated snapshots untouched, so IsUnsaved and
        /// HasValidSimulationResults compare the new model against them.
        /// </summary>
        public Model Model
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string folder;
        public string Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        /// <summary>
        /// A project counts as new while Folder is null or empty; the constructor sets it to empty.
        /// </summary>
        public bool IsNew
        {
            get { return string.IsNullOrEmpty(Folder); }
        }

        private bool _ProjektabbildungUnsaved;
        public bool ProjektabbildungUnsaved
        {
            get { return _ProjektabbildungUnsaved; }
            set { _ProjektabbildungUnsaved = value; }
        }

        private Bitmap _Projektabbildung;
        public Bitmap Projektabbildung
        {
            get { return _Projektabbildung; }
            set { _Projektabbildung = value; }
        }

        /// <summary>
        /// Erstellt ein neues Projekt.
        /// </summary>
        public Project(Model model)
        {
            _current = model;
            _lastSimulated = null;
            Projektabbildung = null;
            // Setting this to false stores a copy of the model as the saved state, so it must run
            // after _current is assigned.
            IsUnsaved = false;
            Name = QuareTix.GeoTSol.Properties.Resources.RS_NeuesProjekt;
            Folder = String.Empty;
        }

        public string FullPath
        {
            // Example: Folder "proj" and Name "A" give "proj\A" plus the project extension; with
            // an empty Folder the result is only the file name.
            get { return Path.Combine(Folder, Name + Preferences.ProjectExtension); }
        }

        public void ResetTempFolder()
        {
            // Clearing the name makes the next TempFolder read generate a new one.
            _current.ProjektdatenInfo.Werte.TempFoldername = string.Empty;
        }

        public string TempFolder
        {
            get
            {
                // The name is built on first use from Name, a separator and a new GUID with some
                // characters removed. It is stored in the model, so later reads return the same
                // folder until ResetTempFolder.
                if (string.IsNullOrEmpty(_current.ProjektdatenInfo.Werte.TempFoldername)) _current.ProjektdatenInfo.Werte.TempFoldername = Name + Obfuscation.Decode(69436) + Guid.NewGuid().ToString().Replace(Obfuscation.Decode(69442), string.Empty);

                var path = Path.Combine(Preferences.ProgramTempFolder, _current.ProjektdatenInfo.Werte.TempFoldername);
                // Recreated on every read if the directory was removed.
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Gibt an ob die Simulation durchgeführt werden darf.
        /// </summary>
        public bool SimulationAllowed
        {
            get
            {
                var checkList = new List<StatusMessage>();
                _current.Check(checkList);
                // Only errors from model validation block the simulation; warnings and errors from
                // other sources do not.
                var errorMsgs = checkList.Where(msg => (msg.Category == MessageCategory.Fehler) && (msg.Source == MessageSource.ModelValidation));
                return errorMsgs.Count() == 0;
            }
        }

        /// <summary>
        /// Gibt an ob das Model seit dem letzten Laden/Speichern des Models verändert.
        /// </summary>
        public bool IsUnsaved
        {
            get { return _current.IsUnsaved(_lastSaved) || ProjektabbildungUnsaved; }
            set
            {
                ProjektabbildungUnsaved = value;
                // True drops the snapshot; false records a copy of the current model as the saved
                // state, so set it right after saving or loading.
                _lastSaved = value ? null : _current.Copy();
            }
        }

        /// <summary>
        /// Gibt an ob die letzte Simulation aus dem gerade bearbeiteten Projekt gestartet wurde.
        /// </summary>
        public bool HasValidSimulationResults
        {
            get { return _current.HasValidSimulationResults(_lastSimulated); }
            // True stores a copy of the current model as the simulated state, and later edits are
            // compared against that copy.
            set { _lastSimulated = value ? _current.Copy() : null; }
        }

        /// <summary>
        /// Gibt an ob nach der Simulation noch Fehlermeldungen angezeigt wurde.
        /// </summary>
        public bool HasPostSimulationMessages
        {
            get { return !(_current.SimulationOutput.PostSimulationMessages.Count == 0); }
        }

        public void ClearPostSimulationMessages()
        {
            _current.SimulationOutput.PostSimulationMessages.Clear();
        }

        /// <summary>
        /// Löscht die Fehlern die während der Simulation aufgetreten sind.
        /// </summary>
        public void ClearSimulationErrorsAndWarnings()
        {
            _current.SimulationOutput.SimulationErrorMessage = string.Empty;
        }

        public void Dispose()
        {
            // Only the picture bitmap is disposed; the models are left as they are.
            if (Projektabbildung != null) Projektabbildung.Dispose();
        }
    }
}
