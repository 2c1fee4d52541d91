/*
 * Bridges WBV files and location objects. CreateWbv hands location values as ANSI strings to a
 * native writeWbv routine, and GetWbvHeader parses a file header into a Location. The copy and
 * move helpers file a WBV under a subfolder named by the country read from its header. GetIsoPath
 * resolves that subfolder and rejects any country value that would place it outside the base
 * folder. The copy and move helpers turn that and every other exception into an empty return
 * string.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using QuareTix.Common;


using System.Windows.Forms;



namespace QuareTix.MeteoSynModul
{
	/// <summary>
	/// Summary description for WBVFile
	/// </summary>
	public class WBVFile
	{
		
		/// <summary>
		/// StdCall with CharSet.Ansi marshals each StringBuilder as a writable ANSI character
		/// buffer.
		/// </summary>
		[DllImport("wbvDll.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
		static extern void writeWbv(StringBuilder file, StringBuilder city, StringBuilder plz, StringBuilder bundesland, StringBuilder iso3, StringBuilder von, StringBuilder bis, StringBuilder datasource, StringBuilder Gm, StringBuilder tm);

		private const string Dll = @"wbvDll.dll";

		public static void CreateWbv(string path, ILocation loc)
		{
			StringBuilder filename = new StringBuilder();
			filename.Append(path);
			StringBuilder city = new StringBuilder(loc.Name);
			StringBuilder plz = new StringBuilder(loc.PCode);
			StringBuilder state = new StringBuilder(loc.State);
			StringBuilder dsource = new StringBuilder(loc.DSource);
			StringBuilder country = new StringBuilder(loc.Country);
			StringBuilder gstart = new StringBuilder(loc.GStart.ToString());
			StringBuilder gend = new StringBuilder(loc.GEnd.ToString());
			StringBuilder gm = new StringBuilder(loc.Gm.ToString());


			StringBuilder tm = new StringBuilder(loc.Tm.ToString());

			// Arguments follow the native parameter order: state goes to bundesland and country
			// goes to iso3.
			writeWbv(filename, city, plz, state, country, gstart, gend, dsource, gm, tm);
		}


		/// <summary>
		/// Extracts a Location from the header of a WBV file
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		public static Location GetWbvHeader(string file)
		{
			WbvHeader header = new WbvHeaderReader(file);

			Location loc = WbvLocationMapper.WbvToLocation(header);

			loc.FileName = file;

			return loc;
		}

		/// <summary>
		/// Copies a WBV file from source location to target location sorted by country folder
		/// </summary>
		/// <param name="file"></param>
		/// <param name="newMeteoPath"></param>	
		/// <returns>String: New file location</returns>
		public static string CopyWbvToIsoFolder(string file, string newMeteoPath)
		{
			try {
				string fileName = Path.GetFileName(file);

				string isoPath = GetIsoPath(newMeteoPath, GetWbvHeader(file).Country);

				Directory.CreateDirectory(isoPath);

				string newFile = Path.Combine(isoPath, fileName);

				// Uses an ordinal comparison. When the file already sits in its target folder, no
				// copy is made and its own path is returned; otherwise an existing target is
				// overwritten.
				if (!newFile.Equals(file))
				{
					File.Copy(file, newFile, true);
                }

                return newFile;
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

		public static string MoveWbvToIsoFolder(string file, string newMeteoPath)
		{
            return MoveWbvToIsoFolder(file, newMeteoPath, false);
        }

		/// <summary>
		/// Moves a WBV file from source location to target location sorted by country folder
		/// </summary>
		/// <param name="file"></param>
		/// <param name="newMeteoPath"></param>	
		/// <param name="overwrite"></param>	
		/// <returns>String: New file location</returns>
		public static string MoveWbvToIsoFolder(string file, string newMeteoPath, bool overwrite)
		{
			try
			{
				string fileName = Path.GetFileName(file);

				string isoPath = GetIsoPath(newMeteoPath, GetWbvHeader(file).Country);

				Directory.CreateDirectory(isoPath);

				string newFile = Path.Combine(isoPath, fileName);

				if (!newFile.Equals(file))
				{
					if (overwrite)
					{
                        if (File.Exists(newFile))
                        {
                            File.Delete(newFile);
                        }
                    }
                    else
					{
						// Prefixes underscores until the name is free, e.g. data.wbv, then
						// _data.wbv, then __data.wbv.
						while (File.Exists(newFile))
						{
							fileName = "_" + Path.GetFileName(fileName);
							newFile = Path.Combine(isoPath, fileName);
						}
					}

					File.Move(file, newFile);
				}

				return newFile;
			}
			catch (Exception e)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Normalizes both paths with GetFullPath, so '..' segments and rooted country values are
		/// resolved before the check; an empty newMeteoPath means the current directory. The
		/// trailing separator in prefix keeps a sibling such as /meteo2 from passing for /meteo.
		/// The returned path is the unnormalized combination, relative when newMeteoPath is
		/// relative.
		/// </summary>
		internal static string GetIsoPath(string newMeteoPath, string country)
		{
			string basePath = Path.GetFullPath(string.IsNullOrEmpty(newMeteoPath) ? "." : newMeteoPath);
			string fullIsoPath = Path.GetFullPath(Path.Combine(basePath, country));
			string prefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;

			if (!fullIsoPath.Equals(basePath, StringComparison.OrdinalIgnoreCase) &&
				!fullIsoPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidDataException("Country folder lies outside the meteo path.");
			}

			return Path.Combine(newMeteoPath, country);
		}

	}
}
