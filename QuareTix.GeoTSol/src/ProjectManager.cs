/*
 * Keeps one current project in memory, starting with the default model embedded in the assembly. A
 * project file is a zip archive holding the XML model and an optional PNG image. Load and Save
 * move data between that archive and the Project through in-memory streams, ModelConverter and
 * XmlSerializer. While a project whose file exists is current, that file stays open for read-write
 * with only reading shared, and other instances detect this lock by probing the file the same way.
 * CheckForLoad or CheckAndLoad should run before Load, since Load itself checks nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuareTix.Common;
using Ionic.Zip;

namespace QuareTix.GeoTSol
{
    public class ProjectManager : IDisposable
    {
        private const string ModelFile = "model.xml";

        private const string ProjektabbildungFile = "projektabbildung.png";

        private Project _currentProject;
        /// <summary>
        /// Open handle on the current project file. Holding it is what marks the file as in use for
        /// other instances. It stays null until a project with an existing file has been loaded or
        /// saved.
        /// </summary>
        private FileStream _currentProjectfileLock;

        public IProject Project
        {
            get
            {
                return _currentProject;
            }
        }

        #region konstruktor

        public ProjectManager()
        {
            _currentProject = null;
            _currentProjectfileLock = null;
            LoadDefault();
        }

        #endregion

        #region public members
        public bool IsCurrentProject(string path)
        {
            var dir = Path.GetDirectoryName(path);
            var name = Path.GetFileNameWithoutExtension(path);

            // Case-insensitive match on folder and on file name without extension; the extension
            // is ignored. For example, C:\Proj\Haus.ext matches Folder c:\proj and Name HAUS.
            return dir.ToUpper() == _currentProject.Folder.ToUpper() && name.ToUpper() == _currentProject.Name.ToUpper();
        }

        public ProjectLoadingState CheckForLoad(string projectPath)
        {
            var extension = Path.GetExtension(projectPath);
            // The extension test is case-insensitive and runs first, so a wrong extension is
            // reported even for a file that is open elsewhere.
            if (string.IsNullOrEmpty(extension) || extension.ToLower() != Preferences.ProjectExtension.ToLower())
                return ProjectLoadingState.InvalidFileExtension;

            if (IsCurrentProject(projectPath))
                return ProjectLoadingState.AlreadyOpenedInThisInstance;

            if (ProjectAlreadyOpenedInOtherInstance(projectPath))
                return ProjectLoadingState.AlreadyOpenedInAnOtherInstance;

            try
            {
                // Any exception while opening the archive, extracting the model or checking its
                // version is reported as FileCorrupt.
                using (var zip = ZipFile.Read(projectPath))
                {
                    if (ModelConverter.ModelVersionTooNew(Decompress(zip[ModelFile])))
                        return ProjectLoadingState.ProjectTooNew;
                }
            }
            catch
            {
                return ProjectLoadingState.FileCorrupt;
            }

            return ProjectLoadingState.Ok;
        }

        private void UnloadCurrentProject()
        {
            if (_currentProject == null)
                return;

            // _currentProject keeps pointing at the disposed project afterwards; Load and
            // LoadDefault overwrite it right after this call.
            ReleaseProjectFile();
            DeleteProjectTempFolder();
            _currentProject.Dispose();
        }
        
        private void DeleteProjectTempFolder()
        {
            // In debug mode the temp folder is kept on disk.
            if (!DebugMode.IsActive)
                Directory.Delete(_currentProject.TempFolder, true);
        }

        public void Load(string projectPath)
        {
            // The current project is unloaded before the archive is read. If reading then throws,
            // the previous project has already been released and disposed.
            UnloadCurrentProject();

            using (var zip = ZipFile.Read(projectPath))
            {
                // A missing image entry gives a null stream from Decompress, so Projektabbildung
                // ends up null. Folder and Name come from the given path, which IsCurrentProject
                // later compares against.
                _currentProject = new Project(LoadModel(Decompress(zip[ModelFile])))
                                      {
                                          Folder = Path.GetDirectoryName(projectPath),
                                          Name = Path.GetFileNameWithoutExtension(projectPath),
                                          Projektabbildung = LoadProjektabbildung(Decompress(zip[ProjektabbildungFile]))
                                      };
            }

            // The lock is taken only after the archive is closed, so the read above does not
            // collide with our own lock.
            LockProjectFile();
        }

        private bool ProjectAlreadyOpenedInOtherInstance(string projectPath)
        {
            // Our own lock on the current file would make the probe below fail, so the current
            // project is never reported as opened elsewhere.
            if (IsCurrentProject(projectPath))
                return false;

            try
            {
                // try to open the file with write access while others may only read. If this fails, the file
                // is already opened in another instance.
                File.Open(projectPath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read).Close();
                return false;
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // Denied access, for example on a read-only file, is also reported as opened
                // elsewhere.
                return true;
            }
        }

        public void ReleaseProjectFile()
        {
            if (_currentProjectfileLock != null)
                _currentProjectfileLock.Close();                
        }

        private void LockProjectFile()
        {
            // If the file does not exist, no lock is taken and the field keeps its previous value.
            if (File.Exists(_currentProject.FullPath))
                _currentProjectfileLock = File.Open(_currentProject.FullPath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
        }

        private static MemoryStream Decompress(ZipEntry item)
        {
            if (item == null)
                return null;

            var memoryStream = new MemoryStream();
            item.Extract(memoryStream);
            // Rewind so the consumer reads from the start instead of from the end position left by
            // Extract.
            memoryStream.Position = 0;
            return memoryStream;
        }

        private static Bitmap LoadProjektabbildung(Stream stream)
        {
            // SaveProjektabbildung writes an empty stream when there is no image, so an empty
            // stream maps back to null here.
            if (stream == null || stream.Length == 0)
                return null;

            return new Bitmap(stream);
        }

        public static Model LoadModel(Stream stream)
        {
            // The raw stream goes through ModelConverter first, and the XmlSerializer reads the
            // converted result.
            var converted = ModelConverter.ConvertModel(stream);

            var ser = new XmlSerializer(typeof(Model));
            // If the result is not a Model, model is null and the next line throws a
            // NullReferenceException.
            var model = ser.Deserialize(converted) as Model;
            // The deserialized WpAnlageInfo is used only for its ID and values; the repository
            // builds the object that replaces it.
            model.WpAnlageInfo = WpAnlagenRepository.CreateAnlage(model.WpAnlageInfo.ID,model.WpAnlageInfo.Werte);
            model.MeteoInfo.Werte.RetrieveGeoValuesFromBase64Data();
            return model;
        }

        public static Model LoadDefaultModel()
        {
            // The default model comes from an embedded resource rather than a file, so no file
            // lock is taken for it.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Preferences.DefaultProjectPath))
            {
                return LoadModel(stream);
            }
        }

        public void LoadDefault()
        {
            UnloadCurrentProject();

            _currentProject = new Project(LoadDefaultModel());
        }

        public void SaveAs(string path)
        {
            // The temp folder for the old name is deleted before Name and Folder change.
            // ResetTempFolder is then called for the new location.
            DeleteProjectTempFolder();
            _currentProject.Name = Path.GetFileNameWithoutExtension(path);
            _currentProject.Folder = Path.GetDirectoryName(path);
            _currentProject.ResetTempFolder();

            Save();
        }

        public void Save()
        {
            // Our own lock shares only reading, so it must be closed before File.Delete can remove
            // the file. The file is then written again as a new archive rather than updated in
            // place.
            ReleaseProjectFile();
            File.Delete(_currentProject.FullPath);

            using (var zip = new ZipFile(_currentProject.FullPath))
            {
                zip.AddEntry(ModelFile, SaveModel());
                zip.AddEntry(ProjektabbildungFile, SaveProjektabbildung());
                zip.Save();
            }
            _currentProject.IsUnsaved = false;
            // The lock is taken again on the newly written file.
            LockProjectFile();
        }

        private MemoryStream SaveProjektabbildung()
        {
            var stream = new MemoryStream();
            if (_currentProject.Projektabbildung == null)
                return stream;

            _currentProject.Projektabbildung.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;
            return stream;
        }

        private MemoryStream SaveModel()
        {
            var stream = new MemoryStream();
            // The current currency symbol from Preferences is written into the model before every
            // save.
            _currentProject.Model.WirtschaftlichkeitInfo.Werte.Waehrungssymbol = Preferences.CurrencySymbol;
            var ser = new XmlSerializer(typeof (Model));
            ser.Serialize(stream, _currentProject.Model);
            stream.Position = 0;
            return stream;
        }

        public static bool IsProjectfile(string fullpath)
        {
            // Unlike CheckForLoad, this extension comparison is case-sensitive, and the file must
            // also exist.
            return File.Exists(fullpath) && Path.GetExtension(fullpath) == Preferences.ProjectExtension;
        }

        public void Dispose()
        {
            UnloadCurrentProject();
        }

        #endregion


        public bool CheckAndLoad(string file)
        {
            // Each state listed below shows a message and returns false. Any state not listed,
            // such as Ok, falls through to Load.
            switch (CheckForLoad(file))
            {
                case ProjectLoadingState.InvalidFileExtension:
                    SimpleMessageBox.Show(
                            Properties.Resources.RS_DateiIstKeinGueltigesProjekt,
                            Properties.Resources.RS_Fehler,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    return false;
                case ProjectLoadingState.FileCorrupt:
                    SimpleMessageBox.Show(
                            Properties.Resources.RS_ProjektdateiBeschaedigt,
                            Properties.Resources.RS_Fehler,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    return false;
                case ProjectLoadingState.AlreadyOpenedInThisInstance:
                    SimpleMessageBox.Show(
                            Properties.Resources.RS_ProjektSchonGeladen,
                            Properties.Resources.RS_Information,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return false;
                case ProjectLoadingState.AlreadyOpenedInAnOtherInstance:
                    SimpleMessageBox.Show(
                            Properties.Resources.RS_ProjektSchonWoandersGeoeffnet,
                            Properties.Resources.RS_Information,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    return false;
                case ProjectLoadingState.ProjectTooNew:
                    SimpleMessageBox.Show(
                        string.Format(Properties.Resources.RS_ProjektdateiZuNeu, Preferences.ProgramNameGui),
                        Properties.Resources.RS_Information,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
            }

            Load(file);
            return true;
        }
    }
}
