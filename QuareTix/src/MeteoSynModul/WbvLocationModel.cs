/*
 * Keeps the location database in step with .wbv weather files through NHibernate units of work.
 * ImportWbv reads a file's header, maps it to a Location and saves it; the two-argument form first
 * copies the file into a per-country folder. ReCreateDatabase rescans a folder tree, clears stale
 * file names, deletes entries without a WMO id and re-adds qualifying file-based locations,
 * yielding progress as it goes. DeleteLocation removes the file and, for MeteoSyn entries, the
 * row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuareTix.Common;
using log4net;
using NHibernate.Criterion;
using Rhino.Commons;

namespace QuareTix.MeteoSynModul
{
    public class WbvLocationModel
    {
        static private ILog _log = LogManager.GetLogger(typeof(WbvLocationModel));

        /// <summary>
        /// The two-argument ImportWbv sets this, and so does a failure in the one-argument form. A
        /// direct successful call of the one-argument form only reads it, so its notice shows
        /// whatever message was left from before.
        /// </summary>
        public String LastMessage { get; private set; }
        public string LastImportedCountry { get; private set; }

        private readonly IRepository<Location> _repository;

        public WbvLocationModel(IRepository<Location> repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// This constructor builds its own MeteoRepository; the other overload accepts any
        /// repository.
        /// </summary>
        public WbvLocationModel()
        {
            _repository = new MeteoRepository<Location>();
        }

        public void UpdateLocation(Location location)
        {
            // The flush inside the unit of work sends the update to the database before the unit
            // is disposed.
            using (UnitOfWork.Start())
            {
                _repository.Update(location);
                UnitOfWork.CurrentSession.Flush();
            }
        }

        public void SaveLocationsToDatabase(IList<Location> locations)
        {
            // This stays null for an empty list, and LocationIsSelected is then raised with null.
            var lastLocation = default(Location);
            using (UnitOfWork.Start())
            {
                foreach (var location in locations)
                {
                    _repository.Save(location);
                    lastLocation = location;
                }
                UnitOfWork.CurrentSession.Flush();
            }
            // The event is raised after the unit of work ends; when several locations are saved,
            // only the last one is announced as selected.
            DomainEvents.Raise(new LocationIsSelected() {Location = lastLocation});
        }

        public Boolean ImportWbv(string wbvfile)
        {
            // An empty path and a missing file each raise an error event and return false before
            // any reading is tried.
            if (String.IsNullOrEmpty(wbvfile))
            {
                _log.Error("wbvfile is empty");
                DomainEvents.Raise(new ErrorOccured(){Message = Properties.Resources.WbvImportModel_ImportWbv_Kein_gültiger_Pfad});
                return false;
            }
            if (!File.Exists(wbvfile))
            {
                _log.Error("wbvfile does not exist");
                DomainEvents.Raise(new ErrorOccured(){Message = Properties.Resources.WbvImportModel_ImportWbv_File_existiert_nicht});
                return false;
            }
            try
            {
                var reader = new WbvHeaderReader();
                var header = reader.GetHeader(wbvfile);
                var loc = WbvLocationMapper.WbvToLocation(header);
                // FileName is the path given here, so for the two-argument import it is the copied
                // file, not the source.
                loc.FileName = wbvfile;
                SaveLocationsToDatabase(new List<Location>{loc});
                DomainEvents.Raise(new Notice(){Message = LastMessage});
                return true;
            }
            catch (Exception e)
            {
                // A failure while reading, mapping or saving is logged, its text kept in
                // LastMessage and shown as a notice, not as an error event.
                _log.Error("importWbv failed", e);
                LastMessage = e.Message;
                DomainEvents.Raise(new Notice(){ Message = LastMessage });   
                return false;
            }
        }
        
        public bool ImportWbv(string wbv, string destinationPath)
        {
            var destination = GetDestinationFileName(wbv, destinationPath);
            // Null means the header carried no country, so there is no folder to copy into.
            if (String.IsNullOrEmpty(destination))
            {
                DomainEvents.Raise(new ErrorOccured(){Message = "Import failed"});
                _log.Error("ImportWbv failed");
                LastMessage = "import failed ";
                return false;
            }
            try
            {
                // An existing file with the same name in the country folder is overwritten.
                File.Copy(wbv, destination, true);
                LastMessage = "import successful";
                // LastMessage is set before the inner import so its notice reads "import
                // successful"; the inner import replaces it on failure.
                return ImportWbv(destination);
            }
            catch (Exception e)
            {
                _log.Error("ImportWbv failed",e);
                LastMessage = "import failed ";
                return false;
            }
        }

        public string GetDestinationFileName(string sourceFileName, string destinationPath)
        {
            var reader = new WbvHeaderReader();
            var header = reader.GetHeader(sourceFileName);
            var location = WbvLocationMapper.WbvToLocation(header);
            if (location.Country != null)
            {
                // The folder uses the upper-cased country, for example DEU for a header country of
                // deu, while LastImportedCountry keeps the original case.
                var countryPath = Path.Combine(destinationPath, location.Country.ToUpper());
                if (!Directory.Exists(countryPath))
                {
                    Directory.CreateDirectory(countryPath);
                }
                var fileName = Path.GetFileName(sourceFileName);
                LastImportedCountry = location.Country;
                return Path.Combine(countryPath, fileName);
            }
            return null;
        }

        public IEnumerable<string> ReCreateDatabase(string meteoFolder)
        {
            var dInfo = new DirectoryInfo(meteoFolder);
            var wbvFiles = dInfo.GetFiles("*.wbv", SearchOption.AllDirectories);
            // The first string yielded is the file count, and each later one names the file or
            // location just handled.
            yield return wbvFiles.Length.ToString();
            // Nothing here runs until enumeration starts, and the unit of work stays open across
            // the yields. The final Flush runs only if the sequence is read to the end; disposing
            // it early skips the flush.
            using (UnitOfWork.Start())
            {
                // clear file names of locations whose files no longer exist
                var all = UnitOfWork.CurrentSession.CreateCriteria(typeof(Location)).Add(Restrictions.IsNotNull("WmoId")).List<Location>();
                foreach (var loc in all)
                {
                    // Only locations with a WMO id are checked; a file name that no longer exists
                    // on disk is blanked and the row is kept.
                    if (!string.IsNullOrEmpty(loc.FileName) & !File.Exists(loc.FileName))
                    {
                        loc.FileName = "";
                        _repository.Update(loc);
                    }
                }
                // remove Locations without wmo
                var deleteUs = UnitOfWork.CurrentSession.CreateCriteria(typeof (Location)).Add(Restrictions.IsNull("WmoId")).List<Location>();
                // Every location without a WMO id is deleted, then re-added from the files below
                // where it qualifies.
                foreach (var loc in deleteUs)
                {
                    _repository.Delete(loc);
                }
                var lastProcessed = "";
                foreach (var wbv in wbvFiles)
                {
                    try
                    {
                        var reader = new WbvHeaderReader();
                        var header = reader.GetHeader(wbv.FullName);
                        var loc = WbvLocationMapper.WbvToLocation(header);
                        lastProcessed = wbv.FullName;
                        loc.FileName = wbv.FullName;
                        // A file is saved only if it maps to a named location with no WMO id and a
                        // source other than WMO or Meteonorm 6.1; skipped files are still
                        // reported.
                        if (loc.Name != null && string.IsNullOrEmpty(loc.WmoId) && loc.DSource != "WMO" && loc.DSource != "Meteonorm 6.1")
                        {
                            // For saved files the progress string switches from the path to the
                            // location name.
                            lastProcessed = loc.Name;
                            _repository.Save(loc);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing file is logged and announced but does not stop the scan; the
                        // yield below then reports the last value reached, which may belong to an
                        // earlier file.
                        _log.Error("recreate database failed", e);
                        DomainEvents.Raise(new ErrorOccured() { Message = lastProcessed });
                    }
                    yield return lastProcessed;
                }
                UnitOfWork.CurrentSession.Flush();
            }
        }

        public void DeleteLocation(Location loc)
        {
            try
            {
                // The file is deleted first, even when the row is kept because DSource lacks
                // MeteoSyn.
                if (File.Exists(loc.FileName))
                {
                    File.Delete(loc.FileName);
                }
                // A null DSource throws here and lands in the catch below, after the file may
                // already be gone.
                if (loc.DSource.Contains("MeteoSyn"))
                {
                    using (UnitOfWork.Start())
                    {
                        // The row is looked up by ID in this unit of work, and a missing row is
                        // simply skipped.
                        var storedLocation = _repository.Get(loc.ID);
                        if (storedLocation != null)
                        {
                            _repository.Delete(storedLocation);
                            UnitOfWork.CurrentSession.Flush();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are only logged; the caller gets neither a return value nor an event.
                _log.Error("Delete failed", e);
            }
        }
    }
}
