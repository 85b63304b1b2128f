using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using System.Collections.Generic;

namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Interface to read message store.This provides number of methods to read the meta and full contents of message item
    /// </summary>
    public interface IReader2 : IReader
    {
        #region Event Definitions
        /// <summary>
        /// Event definition for calendar item found
        /// </summary>
        event CalendarFound eventCalendarFound;
        /// <summary>
        /// Event definition for contact item found
        /// </summary>
        event ContactFound eventContactFound;
        /// <summary>
        /// Event definition for task item found
        /// </summary>
        event TaskFound eventTaskFound;
        /// <summary>
        /// Event definition for note item found
        /// </summary>
        event NoteFound eventNoteFound;
        /// <summary>
        /// Event definition for journal item found
        /// </summary>
        event JournalFound eventJournalFound;
        /// <summary>
        /// Event definition for distribution list found
        /// </summary>
        event DistributionListFound eventDistListFound;
        #endregion

        #region List Items
        /// <summary>
        /// This method gets multiple contact items with meta info
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objContactIDs">List of contact IDs to be scanned</param>
        /// <returns>Number of contacts found</returns>
        uint GetContactList(GetParams p_objGetParams, ContactID[] p_objContactIDs);
        /// <summary>
        /// This method gets multiple calendar items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objCalendarIDs">List of calendar IDs to be scanned</param>
        /// <returns>Number of calendars found</returns>
        uint GetCalendarList(GetParams p_objGetParams, AppointmentID[] p_objCalendarIDs);
        /// <summary>
        /// This method gets multiple note items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objNotesIDs">List of note IDs to be scanned</param>
        /// <returns>Number of notes found</returns>
        uint GetNoteList(GetParams p_objGetParams, NoteID[] p_objNotesIDs);
        /// <summary>
        /// This method gets multiple task items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objTaskIDs">List of task ids to be scanned</param>
        /// <returns>Number of task found</returns>
        uint GetTaskList(GetParams p_objGetParams, TaskID[] p_objTaskIDs);
        /// <summary>
        /// This method gets multiple journal items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objJournalIDs">Lisf of journal IDs to be scanned</param>
        /// <returns>Number of journal items found</returns>
        uint GetJournalList(GetParams p_objGetParams, JournalID[] p_objJournalIDs);
        /// <summary>
        /// This method gets multiple mail items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objMailId">List of mail IDs to be scanned</param>
        /// <returns>Number of mails found</returns>
        uint GetMailList(GetParams p_objGetParams, MailID[] p_objMailId);
        /// <summary>
        /// This method gets multiple distribution list items with meta info.
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objDistributionListIDs">List of distribution items IDs to be scanned</param>
        /// <returns>Number of distribution list items found</returns>
        uint GetDistributionItemsList(GetParams p_objGetParams, DistributionListID[] p_objDistributionListIDs);
        /// <summary>
        /// This method gets Folder items.All the successive Calls to this while loop should happen as thread.
        /// This function returns are assuming if its start /continue/end of the buffer(for which p_chGetType value GET_FIRST /GET_NEXT/GET_LAST) is set
        /// @ input.However a call back GETITEMS_MORE/GETITEMS_NO_MORE should be called back from the
        /// calling level to decide whether the Request has to be canceled/ or that call back value has to be Ignored by the plug-in. 
        /// If found GETITEMS_MORE continue we should set buffer underflow in output streamer
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objFolderIds">List of folders IDs to be scanned</param>
        /// <returns>Number of items found</returns>
        uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds);
        #endregion

        #region Get Items
        /// <summary>
        /// This method gets the journal item with it's meta data. Caller must free it using
        /// FreeJournalItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objJournalID">Journal ID to be scanned</param>
        /// <returns>Journal item instance</returns>
        JournalItem GetJournal(GetParams p_objGetParams, JournalID p_objJournalID);
        /// <summary>
        /// This method gets the Note item with it's meta data. Caller must free it using
        /// FreeNoteItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objNoteID">Note ID to be scanned</param>
        /// <returns>Note item instance</returns>
        NoteItem GetNote(GetParams p_objGetParams, NoteID p_objNoteID);
        /// <summary>
        /// This method gets the Task item with it's meta data. Caller must free it using
        /// FreeTaskItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objTaskID">Task ID to be scanned</param>
        /// <returns>Task item instance</returns>
        TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID);
        /// <summary>
        /// This method gets the Contact item with it's meta data. Caller must free it using
        /// FreeContactItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objContactID">Contact ID to be scanned</param>
        /// <returns>Contact item instance</returns>
        ContactItem GetContact(GetParams p_objGetParams, ContactID p_objContactID);
        /// <summary>
        /// This method gets the calendar item with it's meta data. Caller must free it using
        /// FreeCalendarItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objCalendarID">Calendard ID to be scanned</param>
        /// <returns>Calendar item instance</returns>
        AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID);
        /// <summary>
        /// This method gets the distribution list item with it's meta data. Caller must free it using
        /// FreeDistListItem() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objDistributionListID">Distribution list ID to be scanned</param>
        /// <returns>Distribution list item instance</returns>
        DistListItem GetDistributionList(GetParams p_objGetParams, DistributionListID p_objDistributionListID);
        /// <summary>
        /// This method gets the Mail item with it's meta data. Caller must free it using
        /// FreeMail() function. If the Output.IsFinished() operation is set to true
        /// then it means the control has been transferred back to the application all the 
        /// operations with SingleMessageIO classes should go through completion
        /// </summary>
        /// <param name="p_objGetParams">Common get parameters for message item</param>
        /// <param name="p_objMailId">Mail ID to be scanned</param>
        /// <returns>Mail item instance</returns>
        Mail GetMail(GetParams p_objGetParams, MailID p_objMailId);
        #endregion
    }
}
