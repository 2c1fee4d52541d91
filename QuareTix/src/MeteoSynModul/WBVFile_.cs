/*
 * Creates, reads and relocates wbv files. CreateWbv passes location fields as text to the native
 * writeWbv in wbvDll.dll, which writes the file. GetWbvHeader parses a file's header with
 * WbvHeaderReader and maps it to a Location that remembers its file name. The copy and move
 * methods read that header to find the file's country, place the file in the country folder that
 * WBVFile.GetIsoPath derives under the given meteo path, and create that folder if needed. They
 * return the destination path, or the empty string when any step throws.
 */
using System;
using Rhino.Commons;
using Castle.Windsor;
using System.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using QuareTix.Common;

namespace QuareTix.MeteoSynModul
{
    public class WBVFile_
    {

        const string Dll = "wbvDll.dll";

        /// <summary>
        /// Strings are marshalled as ANSI with the stdcall convention; parameter order must match
        /// the native export exactly.
        /// </summary>
        [DllImport(Dll, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
            static extern void writeWbv(StringBuilder file, 
                StringBuilder city, 
                StringBuilder plz, 
                StringBuilder bundesland, 
                StringBuilder iso3, 
                StringBuilder von,
                StringBuilder bis,
                StringBuilder datasource, 
                StringBuilder Gm,
                StringBuilder tm);

    public static void CreateWbv(string path, ILocation loc)
    {
        var pathOut = new StringBuilder();
        pathOut.Append(path);
        var city = new StringBuilder(loc.Name);
        var plz = new StringBuilder(loc.PCode);
        var bundesland = new StringBuilder(loc.State);
        var datasource = new StringBuilder(loc.DSource);
        var iso3 = new StringBuilder(loc.Country);
        StringBuilder von,
            bis;
        // The period start and end and the Gm and Tm values are passed as whatever text their own
        // ToString produces.
        von = new StringBuilder(loc.GStart.ToString());
        bis = new StringBuilder(loc.GEnd.ToString());
        var gm = new StringBuilder(loc.Gm.ToString());
        var tm = new StringBuilder(loc.Tm.ToString());
        writeWbv(pathOut ,city,plz,bundesland,iso3,von,bis,datasource,gm,tm);
    }

        /// <summary>
        /// Read a wbv file
        /// </summary>
        /// <param name="file">the path to the file</param>
        /// <returns></returns>
        public static Location GetWbvHeader(string file)
        {
            var helper = new WbvHeaderReader();
            var header = helper.GetHeader(file);

            // FileName is set after mapping, so the Location always points back to the file it was
            // read from.
            var loc = WbvLocationMapper.WbvToLocation(header);
            loc.FileName = file;
            return loc;
        }

        public static string CopyWbvToIsoFolder(string file , string newMeteoPath)
        {
            try
            {
                var fileName = Path.GetFileName(file);
                var wbvHeader = GetWbvHeader(file);

                var newFolder = WBVFile.GetIsoPath(newMeteoPath, wbvHeader.Country);
                //create directory of not exist
                Directory.CreateDirectory(newFolder);
                //create new path
                var newFileToCopyTo = Path.Combine(newFolder, fileName);

                // A file already in its country folder is left in place, and its own path is
                // returned.
                if (newFileToCopyTo != file)
                {
                    //copy with overwrite option
                    File.Copy(file, newFileToCopyTo, true);
                }

                return newFileToCopyTo;
            }
            catch (Exception)
            {
                // Any failure, from an unreadable header to a copy error, gives an empty string,
                // which callers must check in place of a path.
                return string.Empty;
            }


        }



        public static string MoveWbvToIsoFolder(string file, string newMeteoPath)
        {
            // Defaults to keeping an existing file at the target and renaming the new one.
            return MoveWbvToIsoFolder(file,newMeteoPath,false);
        }


        /// <summary>
        /// Works like CopyWbvToIsoFolder, but moves the file and handles a name clash at the
        /// target. With overwrite set, the existing target is deleted first. Otherwise underscores
        /// are prepended until the name is free: if "a.wbv" exists, the file becomes "_a.wbv", then
        /// "__a.wbv", and so on.
        /// </summary>
        public static string MoveWbvToIsoFolder(string file, string newMeteoPath,bool overwrite)
        {
            try
            {

                var fileName = Path.GetFileName(file);
                var wbvHeader = GetWbvHeader(file);

                var newFolder = WBVFile.GetIsoPath(newMeteoPath, wbvHeader.Country);
                //create directory of not exist
                Directory.CreateDirectory(newFolder);
                //create new path
                var newFileToMoveTo = Path.Combine(newFolder, fileName);

                if (newFileToMoveTo != file)
                {
                    if (overwrite)
                    {
                        if (File.Exists(newFileToMoveTo))
                        {
                            File.Delete(newFileToMoveTo);
                        }
                    }else 
                    {
                        while(File.Exists(newFileToMoveTo))
                        {
                            fileName = "_" + Path.GetFileName(fileName);
                            newFileToMoveTo = Path.Combine(newFolder, fileName);
                        }
                    }
                    // File.Move throws when the target exists; the steps above ensure it does not.
                    File.Move(file, newFileToMoveTo);
                }
                return newFileToMoveTo;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
    }
}
