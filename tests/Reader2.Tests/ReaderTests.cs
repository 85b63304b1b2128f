/*
 * Checks the example reader and factory with xUnit against a store that holds one item of each
 * kind and a folder. Each test gets its reader through CreateReader, which first confirms that the
 * session call returns true. The tests cover that readers are cached per key, and that list calls
 * count only IDs found in the store and raise events only for typed items. They also check that
 * get calls return the stored instance itself or null.
 */
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2.Example;
using TORTEZA.SysMessagingItems;
using System.Collections.Generic;
using Xunit;

namespace TORTEZA.Reader.Reader2.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets fresh IDs, a fresh
        /// store and a factory with an empty reader cache.
        /// </summary>
        private readonly ContactID m_objContactID = new ContactID();
        private readonly AppointmentID m_objCalendarID = new AppointmentID();
        private readonly NoteID m_objNoteID = new NoteID();
        private readonly TaskID m_objTaskID = new TaskID();
        private readonly JournalID m_objJournalID = new JournalID();
        private readonly DistributionListID m_objDistListID = new DistributionListID();
        private readonly MailID m_objMailID = new MailID();
        private readonly FolderID m_objFolderID = new FolderID();
        private readonly Dictionary<object, object> m_objStore;
        private readonly IReaderFactory2 m_objFactory;
        private readonly GetParams m_objGetParams = new GetParams();

        public ReaderTests()
        {
            // The folder's fourth ID is a new TaskID with no entry, so listing the folder skips
            // it.
            m_objStore = new Dictionary<object, object>
            {
                { m_objContactID, new ContactItem() }, { m_objCalendarID, new AppointmentItem() },
                { m_objNoteID, new NoteItem() }, { m_objTaskID, new TaskItem() },
                { m_objJournalID, new JournalItem() }, { m_objDistListID, new DistListItem() },
                { m_objMailID, new Mail() },
                { m_objFolderID, new object[] { m_objContactID, m_objNoteID, m_objMailID, new TaskID() } },
            };
            m_objFactory = new ExampleReaderFactory(m_objStore);
        }

        private IReader2 CreateReader(string p_strKey)
        {
            // Assert.Equal compares the boxed result with true by value.
            Assert.Equal(true, m_objFactory.InitialiseSession());
            return m_objFactory.CreateInstance(new CreateParam(), p_strKey);
        }

        [Fact]
        public void CreateInstance_GivesOneReaderPerKey()
        {
            Assert.IsAssignableFrom<IReaderFactory>(m_objFactory);
            IReader2 objReader = CreateReader("a");
            Assert.IsAssignableFrom<IReader>(objReader);
            // The same key must give the cached instance, and a different key a distinct one.
            Assert.Same(objReader, CreateReader("a"));
            Assert.NotSame(objReader, CreateReader("b"));
        }

        [Fact]
        public void ListCalls_CountStoredIDsAndRaiseTheirEvents()
        {
            IReader2 objReader = CreateReader("a");
            List<object> objFound = new List<object>();
            objReader.eventCalendarFound += objFound.Add;
            objReader.eventContactFound += objFound.Add;
            objReader.eventTaskFound += objFound.Add;
            objReader.eventNoteFound += objFound.Add;
            objReader.eventJournalFound += objFound.Add;
            objReader.eventDistListFound += objFound.Add;

            // The second ContactID is a new instance with no entry in the store, so only one of
            // the two IDs counts.
            Assert.Equal(1u, objReader.GetContactList(m_objGetParams, new[] { m_objContactID, new ContactID() }));
            Assert.Equal(1u, objReader.GetCalendarList(m_objGetParams, new[] { m_objCalendarID }));
            Assert.Equal(1u, objReader.GetNoteList(m_objGetParams, new[] { m_objNoteID }));
            Assert.Equal(1u, objReader.GetTaskList(m_objGetParams, new[] { m_objTaskID }));
            Assert.Equal(1u, objReader.GetJournalList(m_objGetParams, new[] { m_objJournalID }));
            // Mail is counted but raises no event, so objFound gains six items from these seven
            // calls.
            Assert.Equal(1u, objReader.GetMailList(m_objGetParams, new[] { m_objMailID }));
            Assert.Equal(1u, objReader.GetDistributionItemsList(m_objGetParams, new[] { m_objDistListID }));
            // Events fire during each call, so objFound holds the items in call order.
            Assert.Equal(new[] { m_objStore[m_objContactID], m_objStore[m_objCalendarID], m_objStore[m_objNoteID],
                m_objStore[m_objTaskID], m_objStore[m_objJournalID], m_objStore[m_objDistListID] }, objFound);

            objFound.Clear();
            // Contact, note and mail are found, giving 3, and the unstored TaskID is skipped; only
            // the contact and the note raise events.
            Assert.Equal(3u, objReader.GetFolderItems(m_objGetParams, m_objFolderID));
            Assert.Equal(new[] { m_objStore[m_objContactID], m_objStore[m_objNoteID] }, objFound);
        }

        [Fact]
        public void GetCalls_ReturnTheStoredItemOrNull()
        {
            IReader2 objReader = CreateReader("a");
            // Assert.Same checks reference identity, so each get must hand back the stored object
            // itself.
            Assert.Same(m_objStore[m_objJournalID], objReader.GetJournal(m_objGetParams, m_objJournalID));
            Assert.Same(m_objStore[m_objNoteID], objReader.GetNote(m_objGetParams, m_objNoteID));
            Assert.Same(m_objStore[m_objTaskID], objReader.GetTask(m_objGetParams, m_objTaskID));
            Assert.Same(m_objStore[m_objContactID], objReader.GetContact(m_objGetParams, m_objContactID));
            Assert.Same(m_objStore[m_objCalendarID], objReader.GetCalendar(m_objGetParams, m_objCalendarID));
            Assert.Same(m_objStore[m_objDistListID], objReader.GetDistributionList(m_objGetParams, m_objDistListID));
            Assert.Same(m_objStore[m_objMailID], objReader.GetMail(m_objGetParams, m_objMailID));
            // A new MailID matches no key, so the lookup returns null.
            Assert.Null(objReader.GetMail(m_objGetParams, new MailID()));
        }
    }
}
