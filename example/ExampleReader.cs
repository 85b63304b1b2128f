/*
 * Serves a reader over a dictionary that maps ID objects to items and folder IDs to arrays of item
 * IDs. The Get methods return the entry under one ID if it has the requested item type. The list
 * methods walk an array of IDs, count each one found in the store and raise the matching found
 * event for it at once, in array order. Handlers must be attached before a list call to see its
 * items. The dictionary is held by reference, so later changes to it show in later calls.
 */
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using System.Collections.Generic;

namespace TORTEZA.Reader.Reader2.Example
{
    /// <summary>
    /// Reader over an in-memory message store that holds each item under its ID
    /// and each folder under its FolderID as an array of item IDs
    /// </summary>
    public class ExampleReader : IReader2
    {
        /// <summary>
        /// Keys match by the key objects' own equality, and the ID classes here declare no Equals
        /// override. So only the same ID instance finds an entry, and a new ContactID() never
        /// matches a stored one.
        /// </summary>
        private readonly Dictionary<object, object> m_objStore;

        public ExampleReader(Dictionary<object, object> p_objStore)
        {
            m_objStore = p_objStore;
        }

        #region Event Definitions
        public event CalendarFound eventCalendarFound;
        public event ContactFound eventContactFound;
        public event TaskFound eventTaskFound;
        public event NoteFound eventNoteFound;
        public event JournalFound eventJournalFound;
        public event DistributionListFound eventDistListFound;
        #endregion

        #region List Items
        /// <summary>
        /// Each list method passes its array straight to List and never reads GetParams, so the
        /// reply is the number of given IDs found in the store, whatever the type of their entries.
        /// </summary>
        public uint GetContactList(GetParams p_objGetParams, ContactID[] p_objContactIDs) => List(p_objContactIDs);
        public uint GetCalendarList(GetParams p_objGetParams, AppointmentID[] p_objCalendarIDs) => List(p_objCalendarIDs);
        public uint GetNoteList(GetParams p_objGetParams, NoteID[] p_objNotesIDs) => List(p_objNotesIDs);
        public uint GetTaskList(GetParams p_objGetParams, TaskID[] p_objTaskIDs) => List(p_objTaskIDs);
        public uint GetJournalList(GetParams p_objGetParams, JournalID[] p_objJournalIDs) => List(p_objJournalIDs);
        public uint GetMailList(GetParams p_objGetParams, MailID[] p_objMailId) => List(p_objMailId);
        public uint GetDistributionItemsList(GetParams p_objGetParams, DistributionListID[] p_objDistributionListIDs) => List(p_objDistributionListIDs);
        /// <summary>
        /// A folder's entry is read as an object[] of IDs. A missing folder, or an entry of another
        /// type, becomes an empty array and so gives 0. Example: a folder holding a stored contact
        /// ID, a stored mail ID and an unstored ID returns 2.
        /// </summary>
        public uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds) => List(Get<object[]>(p_objFolderIds) ?? new object[0]);
        #endregion

        #region Get Items
        public JournalItem GetJournal(GetParams p_objGetParams, JournalID p_objJournalID) => Get<JournalItem>(p_objJournalID);
        public NoteItem GetNote(GetParams p_objGetParams, NoteID p_objNoteID) => Get<NoteItem>(p_objNoteID);
        public TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID) => Get<TaskItem>(p_objTaskID);
        public ContactItem GetContact(GetParams p_objGetParams, ContactID p_objContactID) => Get<ContactItem>(p_objContactID);
        public AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID) => Get<AppointmentItem>(p_objCalendarID);
        public DistListItem GetDistributionList(GetParams p_objGetParams, DistributionListID p_objDistributionListID) => Get<DistListItem>(p_objDistributionListID);
        public Mail GetMail(GetParams p_objGetParams, MailID p_objMailId) => Get<Mail>(p_objMailId);
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the item of type T stored under the ID, or null
        /// </summary>
        private T Get<T>(object p_objID) where T : class
        {
            object objItem;
            // The as cast turns a stored entry of another type into null, the same result as a
            // missing ID; for example, GetNote with a contact's ID returns null.
            return m_objStore.TryGetValue(p_objID, out objItem) ? objItem as T : null;
        }

        /// <summary>
        /// Raises the found event of each item stored under the IDs and returns their number
        /// </summary>
        private uint List(object[] p_objIDs)
        {
            uint uiCount = 0;
            foreach (object objID in p_objIDs)
            {
                object objItem;
                if (!m_objStore.TryGetValue(objID, out objItem))
                    continue;
                // The count rises before the type switch, so an entry with no matching event, such
                // as a Mail or a folder array, still counts.
                uiCount++;
                // Type patterns pick the one event for the item's type, and ?. skips raising it
                // when no handler is attached; the count is the same either way.
                switch (objItem)
                {
                    case AppointmentItem objAppointment: eventCalendarFound?.Invoke(objAppointment); break;
                    case ContactItem objContact: eventContactFound?.Invoke(objContact); break;
                    case TaskItem objTask: eventTaskFound?.Invoke(objTask); break;
                    case NoteItem objNote: eventNoteFound?.Invoke(objNote); break;
                    case JournalItem objJournal: eventJournalFound?.Invoke(objJournal); break;
                    case DistListItem objDistList: eventDistListFound?.Invoke(objDistList); break;
                }
            }
            return uiCount;
        }
        #endregion
    }
}
