using System;
using System.Linq;
using RightNow.AddIns.AddInViews;
using MelroBex.SOAP;

namespace MelroBex
{
    /// <summary>
    /// Lookups throw rather than return null, and each failure is rewrapped with the label or
    /// column name so the caller sees which field could not be resolved.
    /// </summary>
    public static class CustomFields
    {
        /// <summary>
        ///     Return an Incident custom field by the field's label
        /// </summary>
        /// <param name="globalContext">Offers your add-in access to many data structures and objects in the CP core that are not bound to a
        /// specific location on the page. Available throughout your add-in's lifecycle, you can store this object to persist data. Required.</param>
        /// <param name="incident">Represents an incident currently being displayed or manipulated in the page.</param>
        /// <param name="label">The label for the Incident custom field.</param>
        /// <returns>A custom field object</returns>
        public static ICfVal GetIncidentCustomFieldByLabel(IGlobalContext globalContext, IIncident incident, string label)
        {
            // First throws when the label matches no optlist entry or the incident has no value
            // for that field, and the catch below turns either case into one labelled exception.
            try
            {
                // get the Incident custom field optlist
                IOptlistItem field = globalContext.GetOptlist(92)
                    .First(f => f.Label == label && f.ID != null);
                // find the custom field by field ID
                return incident.CustomField.First(f => f.CfId == field.ID);
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the cause (no optlist
                // entry versus no value on the incident) can still be told apart.
                throw new Exception("Unable to find an Incident custom field labeled \"" + label + "\"", e);
            }
        }

        /// <summary>Retrieve the column name from an Incident custom field label</summary>
        /// <param name="soap">The <see cref="SoapManager"/> for the add-in</param>
        /// <param name="label">The label for the Incident custom field to find</param>
        /// <returns>The name of the Incident custom field</returns>
        public static string GetIncidentCustomFieldColumnNameForLabel(SoapManager soap, string label)
        {
            try
            {
                // First throws when nothing matches, so the null-conditional on the next line only
                // matters if the returned sequence holds a null element.
                MetaDataAttribute attribute = soap.GetClassAttributes("IncidentCustomFieldsc")
                    .First(a => a.Label == label);
                return attribute?.Name;
            }
            catch (Exception e)
            {
                // A duplicate label resolves to the first attribute returned by the SOAP call, and
                // any SOAP failure is reported the same way as a missing label.
                throw new Exception("Unable to find an Incident custom field labeled \"" + label + "\"", e);
            }
        }

        /// <summary>Retrieve the label from an Incident custom field column name</summary>
        /// <param name="soap">The <see cref="SoapManager"/> for the add-in</param>
        /// <param name="columnName">The column name of the Incident custom field to find</param>
        /// <returns>The label for the Incident custom field</returns>
        public static string GetIncidentCustomFieldLabelForColumnName(SoapManager soap, string columnName)
        {
            try
            {
                // Name comparison is exact and case-sensitive, so the column name must match the
                // metadata spelling.
                MetaDataAttribute attribute = soap.GetClassAttributes("IncidentCustomFieldsc")
                    .First(a => a.Name == columnName);
                return attribute?.Label;
            }
            catch (Exception e)
            {
                throw new Exception("Unable to find an Incident custom field \"" + columnName + "\"", e);
            }
        }
    }
}
