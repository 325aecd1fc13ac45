/*
 * Wraps a SOAP client for reading class metadata and standard text and for partial incident
 * updates. The constructor builds the binding and picks either a fixed login or the agent's
 * session. Each call method sets the shared client-info header's AppID to the base text plus an
 * action label just before calling the client, so the header reflects the latest call. Updates
 * send an Incident that carries only its ID plus the fields to change, built with
 * GetIncidentTemplate, CreateGenericField and CreateNamedID. Dispose closes the client.
 */
using MelroBex.SOAP;
using RightNow.AddIns.AddInViews;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MelroBex
{
	public class SoapManager : IDisposable
	{
		/// <summary>
		/// Create, update and destroy calls leave rules and external events enabled.
		/// </summary>
		protected static readonly CreateProcessingOptions _createOptions = new CreateProcessingOptions
		{
			SuppressExternalEvents = false,
			SuppressRules = false
		};

		protected static readonly GetProcessingOptions _getOptions = new GetProcessingOptions()
		{
			FetchAllNames = false
		};

		protected static readonly UpdateProcessingOptions _updateOptions = new UpdateProcessingOptions
		{
			SuppressExternalEvents = false,
			SuppressRules = false
		};

		protected static readonly DestroyProcessingOptions _destroyOptions = new DestroyProcessingOptions
		{
			SuppressExternalEvents = false,
			SuppressRules = false
		};

		protected IGlobalContext _gc;
		protected SOAP.RightNowSyncPortClient _client;
		protected bool _usingAgentCredentials;
		/// <summary>
		/// This is an instance field, so it is initialised after the static _clientInfoText and
		/// starts with that base text as AppID.
		/// </summary>
		protected SOAP.ClientInfoHeader _clientInfoHeader = new MelroBex.SOAP.ClientInfoHeader
		{
			AppID = _clientInfoText
		};
		protected SOAP.APIAccessRequestHeader _apiHeader = new MelroBex.SOAP.APIAccessRequestHeader
		{
			Token = ""
		};

		protected static string _clientInfoText = "Nimbus Lingo ";
		
		public SoapManager( IGlobalContext gc, string login )
		{
			_gc= gc;

			try
			{
				// TransportWithMessageCredential sends the user name and password inside the
				// message over HTTPS. Calls may take up to 10 minutes, and replies may be up to 1
				// MiB (1048576 bytes).
				BasicHttpBinding basicHttpBinding = new BasicHttpBinding( BasicHttpSecurityMode.TransportWithMessageCredential );

				basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
				basicHttpBinding.ReceiveTimeout = new TimeSpan( 0, 10, 0 );
				basicHttpBinding.SendTimeout = new TimeSpan( 0, 10, 0 );
				basicHttpBinding.MaxReceivedMessageSize = 1048576;
				basicHttpBinding.MaxBufferSize = 1048576;
				basicHttpBinding.MessageEncoding = WSMessageEncoding.Mtom;


				this._client = new SOAP.RightNowSyncPortClient( basicHttpBinding,
					new EndpointAddress( gc.GetInterfaceServiceUrl( ConnectServiceType.Soap ) )
				);

				// Rebuilding the binding as a CustomBinding from its elements exposes the security
				// element, so its timestamp can be switched off; later channels use this replaced
				// binding.
				var be = _client.Endpoint.Binding.CreateBindingElements();

				be.Find<SecurityBindingElement>().IncludeTimestamp = false;

				this._client.Endpoint.Binding = new CustomBinding( be );

				if( login.Length > 0 )
				{
					// The lazy first group stops at the first colon, so "api:pa:ss" gives user
					// "api" and password "pa:ss". An empty part on either side throws, and so does
					// a login with no colon.
					Regex loginRegex = new Regex( "(.*?):(.*)" );
					Match match = loginRegex.Match( login );

					if( match.Groups[ 1 ].Value.Length > 0 && match.Groups[ 2 ].Value.Length > 0 )
					{
						this._client.ClientCredentials.UserName.UserName = match.Groups[ 1 ].Value;
						this._client.ClientCredentials.UserName.Password = match.Groups[ 2 ].Value;

						this._usingAgentCredentials = false;
					}
					else
					{
						throw new Exception( "The Server Configuration Property ‘Site_OscSoapLogin’ does not contain valid credentials. Please verify that the credentials in that property are correctly formatted, or contact your Nimbus Lingo Representative for assistance." );
					}
				}
				else
				{
					//Signed in using current user's credentials
					gc.PrepareConnectSession( _client.ChannelFactory );

					this._usingAgentCredentials = true;
				}
			}
			catch( Exception e )
			{
				// Every setup failure, including the credentials error above, is rethrown with
				// this prefix.
				throw new Exception( $"Could not connect with SOAP: {e.Message}" );
			}
		}

		public MetaDataAttribute[] GetClassAttributes( string className )
		{
			try
			{
				this._clientInfoHeader.AppID = _clientInfoText + "Get Class MetaData";
				SOAP.MetaDataClass[] metaDataClass;

				this._client.GetMetaDataForClass( this._clientInfoHeader, this._apiHeader, new string[1] { className }, new RNObjectType[0], null, out metaDataClass );

				// Only the first returned class is used, matching the single name requested.
				return metaDataClass[ 0 ].Attributes;
			}
			catch( Exception e )
			{
				throw new Exception( $"Could not get MetaData Attributes for class \"{className}\": {e.Message}", e );
			}
		}

		public string GetStandardTextForHotkey( string hotkey )
		{
			string text = "";
			// Backslashes are doubled before quotes are escaped, so the backslashes added for
			// quotes are not doubled again. A null hotkey stays null and concatenates as an empty
			// literal, giving HotKey = ''.
			string escapedHotkey = hotkey?.Replace( "\\", "\\\\" ).Replace( "'", "\\'" );
			string query = "SELECT StandardContent FROM StandardContent SC WHERE SC.HotKey = '" + escapedHotkey + "';";
			RNObject[] objects = new RNObject[ 1 ] { new SOAP.StandardContent() { ContentValues = new SOAP.StandardContentContentValue[0] } };

			try
			{
				this._clientInfoHeader.AppID = _clientInfoText + "Get Standard Text";
				SOAP.QueryResultData[] queryResultData;

				// At most 10 rows are requested, and only the first is read.
				this._client.QueryObjects( this._clientInfoHeader, this._apiHeader, query, objects, 10, out queryResultData );

				var rnObjects = queryResultData[ 0 ].RNObjectsResult;

				//	Make sure there were results
				if( rnObjects.Length > 0 )
				{
					var standardContent = (StandardContent) rnObjects[ 0 ];

					if( ( standardContent != null ) && ( standardContent.ContentValues != null ) )
					{
						// Only the first content value is returned.
						text = standardContent.ContentValues[ 0 ].Value;
					}
				}
				else
				{
					MessageBox.Show( "No such hotkey for standard text." );
				}
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Error: Could not get standard text: " + ex.Message );
			}
			// After its message box, a missing hotkey or an error returns "", so callers cannot
			// tell these cases from empty text.
			return text;
		}

		public void UpdateLnStatus( string status, long incidentId, string refNo = null )
		{
			try
			{
				var incident = GetIncidentTemplate( incidentId );

				if( refNo != null )
				{
					// With a reference number, the ID is replaced by an empty one and the incident
					// is identified by LookupName instead.
					incident.ID = new ID();
					incident.LookupName = refNo;
				}

				// Custom fields nest two levels: IncidentCustomFields holds field "c", an
				// IncidentCustomFieldsc object that holds ln_status.
				var statusField = CreateGenericField( "ln_status", ItemsChoiceType.StringValue, status );
				var customFields = new GenericObject
				{
					GenericFields = new[] { statusField },
					ObjectType = new RNObjectType { TypeName = "IncidentCustomFieldsc" }
				};

				var customFieldsField = CreateGenericField( "c", ItemsChoiceType.ObjectValue, customFields );

				incident.CustomFields = new GenericObject()
				{
					GenericFields = new[] { customFieldsField },
					ObjectType = new RNObjectType { TypeName = "IncidentCustomFields" }
				};

				var updateObjects = new RNObject[] { incident };

				this._clientInfoHeader.AppID = _clientInfoText + "Update ln_status";
				// Any failure, including a server error, is swallowed by the catch below, so the
				// status update is best effort.
				this._client.Update( this._clientInfoHeader, this._apiHeader, updateObjects, _updateOptions );
			}
			catch
			{
				//Unable to set LN_Status field
			}
		}

		/// <summary>
		/// This overload picks the menu choice by numeric ID; the one below picks it by name.
		/// </summary>
		public void UpdateLocaleFieldByID( long incidentId, string localeFieldLabel, int localeFieldValue )
		{
			UpdateLocaleField( incidentId, localeFieldLabel, CreateNamedID( localeFieldValue ) );
		}

		public void UpdateLocaleFieldByLabel( long incidentId, string localeFieldLabel, string localeFieldValue )
		{
			UpdateLocaleField( incidentId, localeFieldLabel, CreateNamedID( localeFieldValue ) );
		}

		public void UpdateLocaleField( long incidentId, string localeFieldLabel, NamedID localeFieldValue )
		{
			try
			{
				var incident = GetIncidentTemplate( incidentId );

				if( localeFieldLabel.Equals( "default" ) )
				{
					incident.Language = localeFieldValue;
				}
				else
				{
					// The label is turned into the custom field's column name through a lookup
					// that uses this manager.
					string columnName = CustomFields.GetIncidentCustomFieldColumnNameForLabel( this, localeFieldLabel );
					var localeField = CreateGenericField( columnName, ItemsChoiceType.NamedIDValue, localeFieldValue );
					var customFields = new GenericObject
					{
						GenericFields = new[] { localeField },
						ObjectType = new RNObjectType { TypeName = "IncidentCustomFieldsc" }
					};

					var customFieldsField = CreateGenericField( "c", ItemsChoiceType.ObjectValue, customFields );

					incident.CustomFields = new GenericObject()
					{
						GenericFields = new[] { customFieldsField },
						ObjectType = new RNObjectType { TypeName = "IncidentCustomFields" }
					};
				}

				var updateObjects = new RNObject[] { incident };

				this._clientInfoHeader.AppID = _clientInfoText + "Update Locale Field";
				this._client.Update( this._clientInfoHeader, this._apiHeader, updateObjects, _updateOptions );
			}
			catch( Exception e )
			{
				throw new Exception( $"Could not update Incident locale field: {e.Message}", e );
			}
		}

		/// <summary>
		/// ItemsElementName and Items are parallel arrays: the type tag at index 0 tells the
		/// serializer how to write the value at index 0.
		/// </summary>
		protected static GenericField CreateGenericField( string name, ItemsChoiceType items_itemType, object item_value )
		{
			return new GenericField()
			{
				name = name,
				DataValue = new DataValue
				{
					ItemsElementName = new[] { items_itemType },
					Items = new[] { item_value }
				}
			};
		}

		/// <summary>
		/// idSpecified must be true, or the XML serializer leaves id out.
		/// </summary>
		protected static NamedID CreateNamedID( int id )
		{
			return new NamedID()
			{
				ID = new ID
				{
					id = id,
					idSpecified = true
				}
			};
		}

		protected static NamedID CreateNamedID( string name )
		{
			return new NamedID()
			{
				Name = name
			};
		}

		/// <summary>
		/// Only the ID is set, so an Update sends just the fields the caller adds afterwards.
		/// </summary>
		protected static Incident GetIncidentTemplate( long id )
		{
			Incident incident = new Incident();
			var incidentId = new ID { id = id, idSpecified = true };

			incident.ID = incidentId;

			return incident;
		}

		/// <summary>
		/// Closes the client channel; calls made after this use a closed client.
		/// </summary>
		public void Dispose()
		{
			this._client.Close();
			GC.SuppressFinalize( this );
		}
	}
}
