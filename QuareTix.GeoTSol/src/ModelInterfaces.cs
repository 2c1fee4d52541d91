/*
 * Shared model contracts: Check receives a caller's list for StatusMessages, alongside copy and UI
 * equality interfaces and the message category and source enums.
 */
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
	public enum MessageCategory
	{
		Fehler = 0,
		Warnung = 1,
		Information = 2
	}

	public enum MessageSource
	{
		ModelValidation = 0,
		Simulation = 1,
		Wirtschaftlichkeit = 2
	}

	public interface IModelCheckable
	{
		void Check(List<StatusMessage> messages);
	}

	public interface IModelCopyable<T>
	{
		T Copy();
	}

	public interface IModelUIEquatable<T>
	{
		bool UIEquals(T other);
	}
}
