using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using FluentValidation.Results;
using FluentValidation;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Template-Klasse für die Modellprüfklassen, die FluentValidation verwenden
	/// </summary>
	public abstract class ModelItemValidator<T> : AbstractValidator<T>
	{
		/// <summary>
		/// Prüft die Regel und gibt Fehler als StatusMessages zurück
		/// </summary>
		/// <param name="candidate">die zu prüfende Instanz</param>
		/// <param name="expr">die Bedingung</param>
		/// <param name="messages">die Liste der aufgelaufenen Messages</param>
		/// <param name="source">MessageSource</param>
		/// <param name="category">MessageCategory</param>
		protected bool CheckValue(T candidate,
		                          System.Linq.Expressions.Expression<Func<T, object>> expr,
		                          List<StatusMessage> messages = null,
		                          MessageSource source = MessageSource.ModelValidation,
		                          MessageCategory category = MessageCategory.Fehler)
		{
			// Only the rules for the property chosen by expr are run, not the whole rule set.
			ValidationResult result = this.Validate(candidate, expr);
			// If messages is null, validation still runs, but only the result is returned and no
			// messages are collected.
			if (messages != null)
			{
				// Messages are appended to the existing list, so messages from earlier checks are
				// kept.
				messages.AddRange(result.Errors.Select(result1 => new StatusMessage
				                                                  	{
				                                                  		Category = category,
				                                                  		Source = source,
				                                                  		Text = result1.ErrorMessage
				                                                  	}));
			}

			return result.IsValid;
		}

		#region Modell prüfen

		/// <summary>
		/// Prüft ein Model auf die vorgegebenen Regeln, erzeugt entsprechende Bemerkungen im Bemerkungscontainer
		/// und gibt true oder false zurück
		/// </summary>
		/// <param name="modelItem">das Model</param>
		/// <param name="messages">die Meldungen</param>
		/// <returns>true, wenn das Model alle Regeln erfüllt, ansonsten false</returns>
		public bool Validate(T modelItem, List<StatusMessage> messages)
		{
			// Runs every rule. Each failure is added as a Fehler message from ModelValidation,
			// after whatever the list already holds.
			ValidationResult result = Validate(modelItem);
			if (messages != null)
			{
				messages.AddRange(result.Errors.Select(err => new StatusMessage
				                                              	{
				                                              		Category = MessageCategory.Fehler,
				                                              		Source = MessageSource.ModelValidation,
				                                              		Text = err.ErrorMessage
				                                              	}));
			}

			// True only when no rule failed.
			return result.IsValid;
		}

		#endregion
	}
}
