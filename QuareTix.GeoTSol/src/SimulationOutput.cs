/*
 * Holds the results of one simulation run: twenty-three OutputValue results, a SystemParameter in
 * MainInfo, a list of post-simulation messages and an error text. The constructor gives every
 * member a fresh object, so none starts out null. Copy clones the object memberwise, then gives
 * each OutputValue and MainInfo its own Copy. Check turns the error text and the messages into
 * StatusMessage entries in the caller's list. Equality and hashing look only at the twenty-three
 * OutputValue members, so MainInfo, the messages and the error text never change whether two
 * outputs are equal.
 */
using System.Collections.Generic;
using System.Linq;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol
{
	public class SimulationOutput : IModelCheckable, IModelCopyable<SimulationOutput>, IModelUIEquatable<SimulationOutput>
	{
		private OutputValue jahressummeGlobalstrahlung;
		private OutputValue jaz;
		private OutputValue jazTeilsystem;
		private OutputValue solareDeckung;
		private OutputValue nutzungsgrad;
		private OutputValue energieverbrauchVerdichter;
		private OutputValue energieGeliefertKollektorkreis;
		private OutputValue energieGeliefertVonWP;
		private OutputValue hilfsenergie;
		private OutputValue energieZusatzheizer;
		private OutputValue energieTWW;
		private OutputValue energieHKNT;
		private OutputValue energieHKHT;
		private OutputValue tErdreichUmSonde;
		private OutputValue tSoleInWp;
		private OutputValue tSoleOutWp;
		private OutputValue tLuftInWp;
		private OutputValue tLuftOutWp;
		private OutputValue rohrverlusteInnen;
		private OutputValue rohrverlusteAussen;
		private OutputValue verlusteZirkulation;
		private OutputValue verlusteErsterSpeicher;
		private OutputValue verlusteZweiterSpeicher;
		/// <summary>
		/// Filled after the run and read by Check. Copy does not duplicate this list, so a copy and
		/// its source share one list instance.
		/// </summary>
		private List<SimulationMessage> postSimulationMessages;
		private SystemParameter mainInfo;
		/// <summary>
		/// An empty string means the run succeeded. Any other text marks it as failed and becomes
		/// the text of the error entry in Check.
		/// </summary>
		private string simulationErrorMessage;

		public OutputValue JahressummeGlobalstrahlung { get => jahressummeGlobalstrahlung; set => jahressummeGlobalstrahlung = value; }
		public OutputValue JAZ { get => jaz; set => jaz = value; }
		public OutputValue JAZTeilsystem { get => jazTeilsystem; set => jazTeilsystem = value; }
		public OutputValue SolareDeckung { get => solareDeckung; set => solareDeckung = value; }
		public OutputValue Nutzungsgrad { get => nutzungsgrad; set => nutzungsgrad = value; }
		public OutputValue EnergieverbrauchVerdichter { get => energieverbrauchVerdichter; set => energieverbrauchVerdichter = value; }
		public OutputValue EnergieGeliefertKollektorkreis { get => energieGeliefertKollektorkreis; set => energieGeliefertKollektorkreis = value; }
		public OutputValue EnergieGeliefertVonWP { get => energieGeliefertVonWP; set => energieGeliefertVonWP = value; }
		public OutputValue Hilfsenergie { get => hilfsenergie; set => hilfsenergie = value; }
		public OutputValue EnergieZusatzheizer { get => energieZusatzheizer; set => energieZusatzheizer = value; }
		public OutputValue EnergieTWW { get => energieTWW; set => energieTWW = value; }
		public OutputValue EnergieHKHT { get => energieHKHT; set => energieHKHT = value; }
		public OutputValue EnergieHKNT { get => energieHKNT; set => energieHKNT = value; }
		public OutputValue TErdreichUmSonde { get => tErdreichUmSonde; set => tErdreichUmSonde = value; }
		public OutputValue TSoleInWp { get => tSoleInWp; set => tSoleInWp = value; }
		public OutputValue TSoleOutWp { get => tSoleOutWp; set => tSoleOutWp = value; }
		public OutputValue TLuftInWp { get => tLuftInWp; set => tLuftInWp = value; }
		public OutputValue TLuftOutWp { get => tLuftOutWp; set => tLuftOutWp = value; }
		public OutputValue RohrverlusteInnen { get => rohrverlusteInnen; set => rohrverlusteInnen = value; }
		public OutputValue RohrverlusteAussen { get => rohrverlusteAussen; set => rohrverlusteAussen = value; }
		public OutputValue VerlusteZirkulation { get => verlusteZirkulation; set => verlusteZirkulation = value; }
		public OutputValue VerlusteErsterSpeicher { get => verlusteErsterSpeicher; set => verlusteErsterSpeicher = value; }
		public OutputValue VerlusteZweiterSpeicher { get => verlusteZweiterSpeicher; set => verlusteZweiterSpeicher = value; }
		/// <summary>
		/// The setter accepts any list. Check enumerates whatever is stored here, so a null
		/// assigned through this setter makes Check throw.
		/// </summary>
		public List<SimulationMessage> PostSimulationMessages { get => postSimulationMessages; set => postSimulationMessages = value; }
		/// <summary>
		/// Copy duplicates this value, but Equals and GetHashCode ignore it. Two outputs that
		/// differ only in MainInfo therefore compare equal.
		/// </summary>
		public SystemParameter MainInfo { get => mainInfo; set => mainInfo = value; }

		/// <summary>
		/// The empty error text makes SimulationValid report success from the start. The object
		/// only becomes a failed result when a caller assigns a non-empty text.
		/// </summary>
		public SimulationOutput()
		{
			SimulationErrorMessage = string.Empty;
			PostSimulationMessages = new List<SimulationMessage>();
			JahressummeGlobalstrahlung = new OutputValue();
			JAZ = new OutputValue();
			JAZTeilsystem = new OutputValue();
			SolareDeckung = new OutputValue();
			Nutzungsgrad = new OutputValue();
			EnergieverbrauchVerdichter = new OutputValue();
			EnergieGeliefertKollektorkreis = new OutputValue();
			EnergieGeliefertVonWP = new OutputValue();
			Hilfsenergie = new OutputValue();
			EnergieZusatzheizer = new OutputValue();
			EnergieTWW = new OutputValue();
			EnergieHKHT = new OutputValue();
			EnergieHKNT = new OutputValue();
			TErdreichUmSonde = new OutputValue();
			TSoleInWp = new OutputValue();
			TSoleOutWp = new OutputValue();
			TLuftInWp = new OutputValue();
			TLuftOutWp = new OutputValue();
			RohrverlusteInnen = new OutputValue();
			RohrverlusteAussen = new OutputValue();
			VerlusteZirkulation = new OutputValue();
			VerlusteErsterSpeicher = new OutputValue();
			VerlusteZweiterSpeicher = new OutputValue();
			MainInfo = new SystemParameter();
		}

		public SimulationOutput Copy()
		{
			// MemberwiseClone copies every field reference as it is. The lines after it replace
			// the OutputValue members and MainInfo with their own copies. The error string is
			// immutable and can be shared, but the message list stays the same instance in both
			// objects.
			var copy = (SimulationOutput) MemberwiseClone();
			// Each Copy call needs a non-null member. The constructor guarantees that, unless a
			// setter has since stored null, in which case Copy throws here.
			copy.JahressummeGlobalstrahlung = JahressummeGlobalstrahlung.Copy();
			copy.JAZ = JAZ.Copy();
			copy.JAZTeilsystem = JAZTeilsystem.Copy();
			copy.SolareDeckung = SolareDeckung.Copy();
			copy.Nutzungsgrad = Nutzungsgrad.Copy();
			copy.EnergieverbrauchVerdichter = EnergieverbrauchVerdichter.Copy();
			copy.EnergieGeliefertKollektorkreis = EnergieGeliefertKollektorkreis.Copy();
			copy.EnergieGeliefertVonWP = EnergieGeliefertVonWP.Copy();
			copy.Hilfsenergie = Hilfsenergie.Copy();
			copy.EnergieZusatzheizer = EnergieZusatzheizer.Copy();
			copy.EnergieTWW = EnergieTWW.Copy();
			copy.EnergieHKNT = EnergieHKNT.Copy();
			copy.EnergieHKHT = EnergieHKHT.Copy();
			copy.TErdreichUmSonde = TErdreichUmSonde.Copy();
			copy.TSoleInWp = TSoleInWp.Copy();
			copy.TSoleOutWp = TSoleOutWp.Copy();
			copy.TLuftInWp = TLuftInWp.Copy();
			copy.TLuftOutWp = TLuftOutWp.Copy();
			copy.RohrverlusteInnen = RohrverlusteInnen.Copy();
			copy.RohrverlusteAussen = RohrverlusteAussen.Copy();
			copy.VerlusteZirkulation = VerlusteZirkulation.Copy();
			copy.VerlusteErsterSpeicher = VerlusteErsterSpeicher.Copy();
			copy.VerlusteZweiterSpeicher = VerlusteZweiterSpeicher.Copy();
			// Copied like the OutputValue members, even though equality does not use it.
			copy.MainInfo = MainInfo.Copy();
			return copy;
		}

		public void Check(List<StatusMessage> messages)
		{
			// A failed run adds exactly one Fehler entry, and it comes before any warnings. For
			// example, error text "x" with two post-simulation messages adds three entries: the
			// error first, then the two warnings in list order.
			if (!SimulationValid)
				messages.Add(new StatusMessage { Category = MessageCategory.Fehler, Source = MessageSource.Simulation, Text = SimulationErrorMessage });
			// Every post-simulation message becomes a Warnung entry, whether or not the run
			// failed. The entries are appended to what the caller's list already holds; nothing is
			// cleared.
			messages.AddRange(PostSimulationMessages.Select(simulationMsg => new StatusMessage
			{
				Category = MessageCategory.Warnung, Source = MessageSource.Simulation, Text = simulationMsg.Message
			}));
		}

		/// <summary>
		/// Reads Length directly, so SimulationErrorMessage must not be null when this is
		/// evaluated. A null would throw instead of counting as valid.
		/// </summary>
		protected bool SimulationValid => SimulationErrorMessage.Length == 0;
		public string SimulationErrorMessage { get => simulationErrorMessage; set => simulationErrorMessage = value; }
		/// <summary>
		/// Uses the same comparison as Equals, so anything that decides a visible change through
		/// this method sees the same twenty-three members.
		/// </summary>
		public bool UIEquals(SimulationOutput other)
		{
			return Equals(other);
		}
		public bool Equals(SimulationOutput other)
		{
			// Inside the class, the two-argument Equals calls below resolve to the static
			// object.Equals. It returns true when both sides are null, false when only one is, and
			// otherwise calls the member's own Equals. The && chain stops at the first mismatch;
			// the order of the checks does not change the result.
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(other.JahressummeGlobalstrahlung, JahressummeGlobalstrahlung) && Equals(other.JAZ, JAZ) && Equals(other.JAZTeilsystem, JAZTeilsystem) && Equals(other.SolareDeckung, SolareDeckung) && Equals(other.Nutzungsgrad, Nutzungsgrad) && Equals(other.EnergieverbrauchVerdichter, EnergieverbrauchVerdichter) && Equals(other.EnergieGeliefertVonWP, EnergieGeliefertVonWP) && Equals(other.EnergieGeliefertKollektorkreis, EnergieGeliefertKollektorkreis) && Equals(other.Hilfsenergie, Hilfsenergie) && Equals(other.EnergieZusatzheizer, EnergieZusatzheizer) && Equals(other.EnergieTWW, EnergieTWW) && Equals(other.EnergieHKNT, EnergieHKNT) && Equals(other.TErdreichUmSonde, TErdreichUmSonde) && Equals(other.TSoleInWp, TSoleInWp) && Equals(other.EnergieHKHT, EnergieHKHT) && Equals(other.TSoleOutWp, TSoleOutWp) && Equals(other.TLuftInWp, TLuftInWp) && Equals(other.TLuftOutWp, TLuftOutWp) && Equals(other.RohrverlusteInnen, RohrverlusteInnen) && Equals(other.VerlusteZirkulation, VerlusteZirkulation) && Equals(other.RohrverlusteAussen, RohrverlusteAussen) && Equals(other.VerlusteErsterSpeicher, VerlusteErsterSpeicher) && Equals(other.VerlusteZweiterSpeicher, VerlusteZweiterSpeicher);
		}

		/// <summary>
		/// This override adds an exact type check that the typed overload lacks. An instance of a
		/// derived type is therefore never equal through this path, even when every member matches.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != typeof(SimulationOutput)) return false;
			return Equals((SimulationOutput) obj);
		}

		/// <summary>
		/// Combines the same twenty-three members that Equals compares, so equal outputs always get
		/// equal hashes. Each step multiplies the running value by 397 and XORs in the next
		/// member's hash, with 0 for a null member. For example, hashes 1 and 2 give (1*397)^2 =
		/// 399. The multiplication wraps silently on overflow in the default unchecked context. The
		/// hash follows the current members, so an instance stored as a dictionary key or set
		/// element must not have its members replaced while it is stored.
		/// </summary>
		public override int GetHashCode()
		{
			int result = JahressummeGlobalstrahlung != null ? JahressummeGlobalstrahlung.GetHashCode() : 0;
			result = (result * 397) ^ (JAZ != null ? JAZ.GetHashCode() : 0);
			result = (result * 397) ^ (JAZTeilsystem != null ? JAZTeilsystem.GetHashCode() : 0);
			result = (result * 397) ^ (SolareDeckung != null ? SolareDeckung.GetHashCode() : 0);
			result = (result * 397) ^ (Nutzungsgrad != null ? Nutzungsgrad.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieverbrauchVerdichter != null ? EnergieverbrauchVerdichter.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieGeliefertVonWP != null ? EnergieGeliefertVonWP.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieGeliefertKollektorkreis != null ? EnergieGeliefertKollektorkreis.GetHashCode() : 0);
			result = (result * 397) ^ (Hilfsenergie != null ? Hilfsenergie.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieZusatzheizer != null ? EnergieZusatzheizer.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieTWW != null ? EnergieTWW.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieHKNT != null ? EnergieHKNT.GetHashCode() : 0);
			result = (result * 397) ^ (TErdreichUmSonde != null ? TErdreichUmSonde.GetHashCode() : 0);
			result = (result * 397) ^ (TSoleInWp != null ? TSoleInWp.GetHashCode() : 0);
			result = (result * 397) ^ (EnergieHKHT != null ? EnergieHKHT.GetHashCode() : 0);
			result = (result * 397) ^ (TSoleOutWp != null ? TSoleOutWp.GetHashCode() : 0);
			result = (result * 397) ^ (TLuftInWp != null ? TLuftInWp.GetHashCode() : 0);
			result = (result * 397) ^ (TLuftOutWp != null ? TLuftOutWp.GetHashCode() : 0);
			result = (result * 397) ^ (RohrverlusteInnen != null ? RohrverlusteInnen.GetHashCode() : 0);
			result = (result * 397) ^ (VerlusteZirkulation != null ? VerlusteZirkulation.GetHashCode() : 0);
			result = (result * 397) ^ (RohrverlusteAussen != null ? RohrverlusteAussen.GetHashCode() : 0);
			result = (result * 397) ^ (VerlusteErsterSpeicher != null ? VerlusteErsterSpeicher.GetHashCode() : 0);
			result = (result * 397) ^ (VerlusteZweiterSpeicher != null ? VerlusteZweiterSpeicher.GetHashCode() : 0);
			return result;
		}
	}
}
