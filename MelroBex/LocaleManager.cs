/*
 * Reads and writes an incident's language, which is held either in the standard language field
 * (when the field name is "default") or in a custom menu field named by its label. A custom field
 * label is resolved to an ID through option list 92, and that ID plus 50331648 selects the list of
 * its choices. Every lookup calls GetOptlist again. GetIncidentLocale reads from the workspace
 * incident. SetIncidentLocale writes to the server through SoapManager first, then to the
 * workspace copy. Standard language names and IDs come from option list 22.
 */
using RightNow.AddIns.AddInViews;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelroBex
{
	public static class LocaleManager
	{
		/// <summary>
		/// Stored at key 0 of every custom options map, so ID 0 always has a name and a reverse
		/// lookup of this label yields 0.
		/// </summary>
		public const string INVALID_LOCALE_LABEL = "Invalid Locale ID";

		/// <summary>
		/// Returns 0 for "default" and for a label missing from option list 92.
		/// </summary>
		public static int GetCustomLocaleFieldId( IGlobalContext gc, string localeFieldName )
		{
			int fieldId = 0;

			if( !localeFieldName.Equals( "default" ) )
			{
				fieldId = gc.GetOptlist( 92 ).FirstOrDefault( cf => cf.Label == localeFieldName )?.ID ?? 0;
			}

			return fieldId;
		}

		public static string GetIncidentLocale( IGlobalContext gc, IIncident incidentContext, string localeFieldName, bool useLocaleName = false )
		{
			string incidentLocale;

			try
			{
				if( localeFieldName.Equals( "default" ) )
				{
					incidentLocale = (incidentContext.LangID ?? 0).ToString();
				}
				else
				{
					int customFieldId = GetCustomLocaleFieldId( gc, localeFieldName );
					// A missing field and a null value both give 0.
					int customFieldValue = incidentContext.CustomField.FirstOrDefault( field => field.CfId == customFieldId )?.ValInt ?? 0;
					// With useLocaleName the ID is looked up in the option map; an ID absent from
					// it throws KeyNotFoundException, which the catch below turns into "0".
					incidentLocale = useLocaleName ? GetCustomLocaleName( gc, localeFieldName, customFieldValue ) : customFieldValue.ToString();
				}
			}
			catch( Exception e )
			{
				gc.LogMessage( $"Warning: Failed to get Incident locale: {e.Message}" );
				// A failure is logged and yields "0" instead of propagating, even when
				// useLocaleName asked for a name.
				incidentLocale = "0";
			}

			return incidentLocale;
		}

		/// <summary>
		/// localeValue is treated as a label only for a custom field with useLocaleLabels;
		/// otherwise it must be a numeric ID string. The server is updated before the workspace, so
		/// a server failure leaves the workspace unchanged.
		/// </summary>
		public static void SetIncidentLocale(IGlobalContext globalContext, IIncident incident, SoapManager soap, string localeField, bool useLocaleLabels, string localeValue )
		{
			int localeId;

			if( !localeField.Equals( "default" ) && useLocaleLabels )
			{
				// An unknown label yields 0, because FirstOrDefault on the map returns a default
				// pair whose Key is 0.
				localeId = GetCustomLocaleId( globalContext, localeField, localeValue );
			}
			else
			{
				// A non-numeric string such as "fr" leaves localeId at 0, which the next check
				// rejects.
				int.TryParse( localeValue, out localeId );
			}

			if( localeId == 0 )
			{
				throw new Exception( $"The Incident language field (\"{localeField}\") cannot be set correctly, as the given value (\"{localeValue}\") could not be parsed/converted to an integer." );
			}

			try
			{
				soap.UpdateLocaleFieldByID( incident.ID, localeField, localeId );
			}
			catch( Exception e )
			{
				throw new Exception( $"Failed to save autodetected language to Incident (on server): {e.Message}", e );
			}

			try
			{
				if( localeField.Equals( "default" ) )
				{
					incident.LangID = localeId;
				}
				else
				{
					CustomFields.GetIncidentCustomFieldByLabel( globalContext, incident, localeField ).ValInt = localeId;
				}
			}
			catch( Exception e )
			{
				throw new Exception( $"Warning: Failed to save autodetected language to Incident (in workspace): {e.Message}", e );
			}
		}

		public static int GetOscLocaleId( IGlobalContext gc, string name )
		{
			int oscLocaleId = 0;
			// Takes the first item whose label equals name exactly; no match leaves localeId null.
			int? localeId = gc.GetOptlist( 22 ).FirstOrDefault( lang => lang?.Label == name && lang?.ID != null )?.ID;

			if( localeId.HasValue )
			{
				oscLocaleId = localeId.Value;
			}

			// A missing name and a matching item with ID 0 both end in this exception.
			if( oscLocaleId == 0 )
			{
				throw new Exception( $"Error: The language ID could not be retrieved for language name: {name}." );
			}

			return oscLocaleId;
		}

		public static string GetOscLocaleName( IGlobalContext gc, int id )
		{
			// Returns null when no item has this ID.
			return gc.GetOptlist( 22 ).FirstOrDefault( lang => lang.ID != null && lang.ID.Value == id )?.Label;
		}

		public static Dictionary<int, string> GetCustomLocaleOptions( IGlobalContext gc, string localeFieldName )
		{
			int customFieldId = GetCustomLocaleFieldId( gc, localeFieldName );
			Dictionary<int, string> customOptions = new Dictionary<int, string>();

			// Dictionary.Add throws on a duplicate key, so an option with ID 0 or a repeated ID
			// makes this method throw.
			customOptions.Add( 0, INVALID_LOCALE_LABEL );

			// The choices list is found by offset from the field ID; the ID 0 returned for
			// "default" would read list 50331648.
			foreach( IOptlistItem option in gc.GetOptlist( customFieldId + 50331648 ) )
			{
				if( option.ID != null )
				{
					customOptions.Add( option.ID.Value, option.Label );
				}
			}

			return customOptions;
		}

		public static string GetCustomLocaleName( IGlobalContext gc, string localeFieldName, int id )
		{
			return GetCustomLocaleOptions( gc, localeFieldName )[ id ];
		}

		public static int GetCustomLocaleId( IGlobalContext gc, string localeFieldName, string name )
		{
			// Returns the key of the first label equal to name; no match returns 0, and
			// INVALID_LOCALE_LABEL also maps to 0.
			return GetCustomLocaleOptions( gc, localeFieldName ).FirstOrDefault( locale => locale.Value == name ).Key;
		}

		public static List<Tuple<int, string>> GetAllLocales( IGlobalContext gc )
		{
			List<Tuple<int, string>> returnValue = new List<Tuple<int, string>>();
			IList<IOptlistItem> locales = gc.GetOptlist( 22 );

			foreach( IOptlistItem locale in locales )
			{
				// Casting a null ID to int throws InvalidOperationException, which ends the whole
				// listing.
				returnValue.Add( new Tuple<int, string>( (int) locale.ID, locale.Label ) );
			}

			return returnValue;
		}
	}
}
