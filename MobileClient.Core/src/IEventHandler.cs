/*
 * Event handler contract for the row life cycle and view customisation. It has before, on and
 * after hooks for new, update and delete, plus field events, captions, read-only checks and mail
 * composition. It also supplies view lists, search SQL, dynamic rights and calendar sync. Several
 * members come as overloads that add a DataRow, a flag or a parameter dictionary.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.Fields;
using MobileClient.Data;

namespace MobileClient.Core
{
    public interface IEventHandler
    {
        /// <summary>
        /// The obsolete attribute's false argument makes using this overload only a warning, so
        /// existing callers still compile.
        /// </summary>
        [Obsolete("Use BeforeNew(DataController source, bool filterEntityType, DataRow dst)", false)]
        void BeforeNew(DataController source);
        void BeforeNew(DataController source, bool filterEntity, DataRow row);
        void OnNew();
        void AfterNew();

        /// <summary>
        /// The two DoEvent overloads differ only by the updateEntity flag.
        /// </summary>
        void DoEvent(FieldMapping fieldMapping, String eventName, DataRow row, Boolean updateEntity);
        void DoEvent(FieldMapping fieldMapping, String eventName, DataRow row);

        /// <summary>
        /// Update hooks follow the same Before, On, After pattern as new and delete; a separate
        /// AfterUpdate overload also receives the row.
        /// </summary>
        void BeforeUpdate();
        void OnUpdate();
        void AfterUpdate();
        
        void AfterUpdate(DataRow row);

        void AfterPhoto(DataRow row);

        void BeforeDelete();
        void OnDelete();
        void AfterDelete();
        IList<FieldMapping> GetFieldmappings();
        /// <summary>
        /// Detail, item and breadcrumb view lists are each chosen for a selected DataHistory entry.
        /// </summary>
        IList<MobileView> GetDetailViews(DataHistory selectedRow);
        IList<MobileView> GetItemViews(DataHistory selectedRow);
        IList<MobileView> GetBreadcrumbDetailViews(DataHistory selectedRow);

        void BeforeCall();
        void AfterMail();
        String GetCaption(DataRow row);
        String GetCaption(FieldMapping fieldMapping, DataRow row);
        String GetBookmarkCaption(DataRow row);

        Boolean GetReadOnly(FieldMapping fieldMapping, DataRow row);

        FilterValue[] GetFilterValues(String field);

        /// <summary>
        /// Mail hooks return the subject and body as strings and To, Cc and Bcc as arrays, each for
        /// a field mapping and row.
        /// </summary>
        String GetMailSubject(FieldMapping fieldMapping, DataRow row);
        String GetMailBody(FieldMapping fieldMapping, DataRow row);
        String[] GetMailTo(FieldMapping fieldMapping, DataRow row);
        String[] GetMailCc(FieldMapping fieldMapping, DataRow row);
        String[] GetMailBcc(FieldMapping fieldMapping, DataRow row);
    
        IList<SubviewField> GetGlobalNavigationFields();
    
        void OnViewLoaded();
        /// <summary>
        /// Selection and value-change hooks return a Boolean instead of void.
        /// </summary>
        Boolean OnItemSelected(DataRow row);
        Boolean OnItemDeselected();
        Boolean OnValueChanged(DataRow row, String changedField, Dictionary<string, object> parameters);

        /// <summary>
        /// Handles changes to row's field
        /// </summary>
        /// <param name="row">Changed row</param>
        /// <param name="changedField">Field that has changed</param>
        Boolean OnValueChanged(DataRow row, String changedField);

        void Validate();

        String GetDisplayText(FieldMapping fieldMapping);

        DataTable GetItems(FieldMapping fieldMapping);
        DataTable GetBreadcrumbs();
        
        String GetSearchSql();
        String GetMapListSql();
        /// <summary>
        /// GetDefinition takes an Int64 statement identifier and a row and returns a string.
        /// </summary>
        String GetDefinition(Int64 definitionStatementIdentifier, DataRow row);

        DynamicRights DynamicRights(MobileView mobileView, DataRow row);
        CalendarSync CalendarSync(MobileView mobileView, DataRow row);
        /// <summary>
        /// Unlike its neighbours, this name starts in lower case; it receives the created calendar
        /// id as a string.
        /// </summary>
        void onCalendarEventCreated(MobileView mobileView, DataRow row, String CalendarID);

    }
}
