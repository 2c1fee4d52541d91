/*
 * Wraps the native simulation library behind static methods that each allocate an error buffer of
 * ERRORMSG_MAXLENGTH characters, call the matching stdcall export with ANSI strings, and return
 * the native integer result and trimmed message as a TSolReturnState. LoadTSolInterfaceLibrary
 * loads a module by path through kernel32 and keeps its handle in a finalizable LibraryUnloader.
 * LoadLibraries hands the native side its working directories. BuildInitializedMainInfo,
 * SimulateSystem and CheckSystem then run against a system template and configuration.
 * ExecutionPath is shared static state from which the template path helpers resolve their folders.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Simulation
{
	public static class TSolInterface
	{
		/// <summary>
		/// Every DllImport below binds to this module name, and Windows resolves such a name
		/// against modules already in the process, so a module loaded earlier by full path through
		/// LoadTSolInterfaceLibrary can satisfy these imports.
		/// </summary>
		private const String TSOLInterfaceLib = "tsolinterface.dll";

		/// <summary>
		/// Name of the result file the native side writes into the project's temp folder.
		/// </summary>
		public const string TSolResultFileXmlName = "tsol_hmdata.dll_tout.var";

		/// <summary>
		/// Capacity of every StringBuilder handed to native code as an output buffer; the marshaler
		/// copies the text the native side writes back into the builder.
		/// </summary>
		private const int ERRORMSG_MAXLENGTH = 1024;

		/// <summary>
		/// The native simulation calls this with the current day; I1 marshals the returned Boolean
		/// as one byte instead of the four-byte default for a bool return.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I1)]
		public delegate Boolean SimulationCallback(int dayOfSimulation);

		/// <summary>
		/// Only managed reference to the loaded module handle; when it is replaced, the previous
		/// unloader becomes collectable and its finalizer frees that handle.
		/// </summary>
		static TSolInterface.LibraryUnloader unloader;
		
		/// <summary>
		/// Null until ExecutionPath is set; TSolTemplatePath reads it through the property.
		/// </summary>
		private static String executionPath;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport(TSOLInterfaceLib, EntryPoint = "LocalizeString", CallingConvention = CallingConvention.StdCall)]
		private static extern void LocalizeString([MarshalAs(UnmanagedType.LPStr)]String input, [MarshalAs(UnmanagedType.LPStr)]StringBuilder translated);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport(TSOLInterfaceLib, EntryPoint = "SetLanguageCode", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetLanguageCode([MarshalAs(UnmanagedType.LPStr)]String tsolLanguageCode);

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport(TSOLInterfaceLib, EntryPoint = "SimulateSystem", CallingConvention = CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		private static extern int SimulateSystem(SimulationCallback simCallback,
												[MarshalAs(UnmanagedType.LPStr)] String tsolSystemTemplate,
												[MarshalAs(UnmanagedType.LPStr)] String systemConfiguration,
												[MarshalAs(UnmanagedType.LPStr)] String resultFile,      
												[MarshalAs(UnmanagedType.LPStr)] String saveSystemToFile,
												[MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);

		[MethodImpl(MethodImplOptions.NoInlining)]
        [DllImport(TSOLInterfaceLib, EntryPoint = "BuildInitializedMainInfo", CallingConvention = CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		private static extern int BuildInitializedMainInfo([MarshalAs(UnmanagedType.LPStr)] String tsolSystemTemplate,
												[MarshalAs(UnmanagedType.LPStr)] String systemConfiguration,
												[MarshalAs(UnmanagedType.LPStr)] String resultFile,      
												[MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);

		[MethodImpl(MethodImplOptions.NoInlining)]
        [DllImport(TSOLInterfaceLib, EntryPoint = "CheckSystem", CallingConvention = CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		private static extern int CheckSystem([MarshalAs(UnmanagedType.LPStr)] String tsolSystemTemplate,
												[MarshalAs(UnmanagedType.LPStr)] String systemConfiguration,
												[MarshalAs(UnmanagedType.LPStr)] String resultFile,      
												[MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);	

		/// <summary>
		/// Besides the directories the native side needs, this takes a debug log file path, which
		/// the managed wrapper always passes as an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport(TSOLInterfaceLib, EntryPoint = "LoadLibraries", CallingConvention = CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		private static extern int LoadLibraries([MarshalAs(UnmanagedType.LPStr)] String executionPath,
												[MarshalAs(UnmanagedType.LPStr)] String tsolDLLPath,
												[MarshalAs(UnmanagedType.LPStr)] String tsolUnitsPath,
												[MarshalAs(UnmanagedType.LPStr)] String meteoPath,
												[MarshalAs(UnmanagedType.LPStr)] String textDomainPath,
			                                   	[MarshalAs(UnmanagedType.LPStr)] String logFileForDebugMessages, 	//debugging
												[MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);	

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport(TSOLInterfaceLib, EntryPoint = "FreeLibraries", CallingConvention = CallingConvention.StdCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		private static extern int FreeLibraries([MarshalAs(UnmanagedType.LPStr)] StringBuilder errorMsg);


		/// <summary>
		/// Returns null when the module cannot be loaded, which LoadTSolInterfaceLibrary checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport("kernel32", EntryPoint = "LoadLibrary")]
		private static extern unsafe void* LoadLibrary(String dllname);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DllImport("kernel32", EntryPoint = "FreeLibrary")]
		private static extern unsafe void FreeLibrary(void* handle);
		
		public static String ExecutionPath
		{
		    [MethodImpl(MethodImplOptions.NoInlining)]
		    get { return executionPath; }
		    [MethodImpl(MethodImplOptions.NoInlining)]
		    set { executionPath = value; }
		}
		
		public static String TSolTemplatePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The relative template folder is combined with ExecutionPath and normalised;
				// Path.Combine throws while ExecutionPath is null, and a rooted
				// TSolPaths.TSolTemplatePath would replace ExecutionPath entirely.
				return Path.GetFullPath(Path.Combine(ExecutionPath, TSolPaths.TSolTemplatePath));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String GetTSolTemplateFullname(String templateName)
		{
			// For a plain name such as a.xml this gives the full path of a.xml inside the template
			// folder; a rooted templateName overrides the folder.
			return Path.GetFullPath(Path.Combine(TSolTemplatePath, templateName));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TSolReturnState FreeLibraries()
		{
			// Native code writes its message into this buffer; Trim strips surrounding whitespace
			// before it is returned.
			StringBuilder errorMsg = new StringBuilder(ERRORMSG_MAXLENGTH);
			int result = FreeLibraries(errorMsg);
			return new TSolReturnState
			{
				Code = result,
				Message = errorMsg.ToString().Trim(),
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TSolReturnState LoadLibraries(String executionPath, String tsolDLLPath, String tsolUnitsPath, String meteoPath, String textDomainPath)
		{
			String logFileForDebugMessages = String.Empty;

			StringBuilder errorMsg = new StringBuilder(ERRORMSG_MAXLENGTH);
			int result = LoadLibraries(executionPath, tsolDLLPath, tsolUnitsPath, meteoPath, textDomainPath, logFileForDebugMessages, errorMsg);		

			return new TSolReturnState
			{
				Code = result,
				Message = errorMsg.ToString().Trim(),
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TSolReturnState BuildInitializedMainInfo(MainInfoParameters mainInfoParams)
		{
			TSolReturnState rState;
			try
			{
				StringBuilder errorMsg = new StringBuilder(ERRORMSG_MAXLENGTH);
				// Deleting an old result first means any file present afterwards was written by
				// this call; failures of File.Exists or File.Delete propagate, since only
				// SEHException and DllNotFoundException are caught below.
				if (File.Exists(mainInfoParams.ResultFile)) File.Delete(mainInfoParams.ResultFile);
				int result = BuildInitializedMainInfo(mainInfoParams.SystemTemplate, 
														mainInfoParams.SystemConfiguration, 
														mainInfoParams.ResultFile, 
														errorMsg);		
				rState = new TSolReturnState
				{
					Code = result,
					Message = errorMsg.ToString().Trim(),
				};
			}
			catch (SEHException ex)
			{
				// A structured exception raised in native code surfaces as SEHException and is
				// turned into the fixed code 10001 with a localized message, so the caller gets a
				// TSolReturnState that is not valid instead of an exception.
				rState = new TSolReturnState
				{
					Code = 10001,
					Message = String.Format(Resources.RS_SEHException, ex.Message),
				};
			}
			catch (DllNotFoundException ex)
			{
				// kann es nie werden, da LoadLibrary fehlschlägt bevor, dann wird eine andere Exception geworfen
				rState = new TSolReturnState
				{
					Code = 10002,
					Message = String.Format(Resources.RS_DllNotFoundException, ex.Message),
				};
			}
			return rState;

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TSolReturnState SimulateSystem(SimulationCallback callback, SimulationParameters simParams)
		{
			TSolReturnState rState;
			try
			{
				StringBuilder errorMsg = new StringBuilder(ERRORMSG_MAXLENGTH);
				// Same removal of a leftover result file as in BuildInitializedMainInfo.
				if (File.Exists(simParams.ResultFile)) File.Delete(simParams.ResultFile);
				// Runs the native simulation, which calls back through callback with the day of
				// simulation; SaveSystemToFile is passed on as given.
				int result = SimulateSystem(callback, simParams.SystemTemplate, simParams.SystemConfiguration, simParams.ResultFile, simParams.SaveSystemToFile, errorMsg);		
				rState = new TSolReturnState
				{
					Code = result,
					Message = errorMsg.ToString().Trim(),
				};
			}
			catch (SEHException ex)
			{
				rState = new TSolReturnState
				{
					Code = 10001,
					Message = String.Format(Resources.RS_SEHException, ex.Message),
				};
			}
			catch (DllNotFoundException ex)
			{
				// kann es nie werden, da LoadLibrary fehlschlägt bevor, dann wird eine andere Exception geworfen
				rState = new TSolReturnState
				{
					Code = 10002,
					Message = String.Format(Resources.RS_DllNotFoundException, ex.Message),
				};
			}
			return rState;

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TSolReturnState CheckSystem(CheckSystemParameters checkParams)
		{
			StringBuilder errorMsg = new StringBuilder(ERRORMSG_MAXLENGTH);
			// Unlike the two methods above, no exceptions are mapped here and an existing result
			// file is left in place.
			int result = CheckSystem(checkParams.SystemTemplate, checkParams.SystemConfiguration, checkParams.ResultFile, errorMsg);		
			return new TSolReturnState
			{
				Code = result,
				Message = errorMsg.ToString().Trim(),
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String LocalizeString(String text)
		{
			// The translation is written into a buffer of ERRORMSG_MAXLENGTH characters and
			// trimmed on return.
			StringBuilder translation = new StringBuilder(ERRORMSG_MAXLENGTH);
			LocalizeString(text, translation);
			return translation.ToString().Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadTSolInterfaceLibrary(String tsolInterfaceLib)
		{
			unsafe
			{
				void* handle = LoadLibrary(tsolInterfaceLib);
				// A null handle means the load failed; the path is appended to the localized
				// message so the caller sees which module was missing.
				if (handle == null)
				{
					throw new DllNotFoundException(Resources.RS_DLLNichtGefunden + tsolInterfaceLib);
				}
				// Release of the handle is tied to garbage collection of this object rather than
				// to an explicit call; calling this method again replaces the previous unloader.
				unloader = new LibraryUnloader(handle);
			}	
		}

		/// <summary>
		/// Its finalizer frees the stored module handle once the unloader is collected, which can
		/// happen only after the static field no longer references it.
		/// </summary>
		sealed unsafe class LibraryUnloader
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal LibraryUnloader(void* handle)
			{
				this.handle = handle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			unsafe ~LibraryUnloader()
			{
				if (handle != null)
				{
					FreeLibrary(handle);
				}
			}
			void* handle;
		}
	}

	/// <summary>
	/// Carries a native or mapped result code with its message; Code 0 counts as valid, and any
	/// other value, including 10001 and 10002 from the wrappers, does not.
	/// </summary>
	public class TSolReturnState
	{
		public String Message;
		public int Code;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TSolReturnState()
		{
			Code = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Boolean IsValid()
		{
			return Code == 0;
		}
	}
}
