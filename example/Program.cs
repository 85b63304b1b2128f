/*
 * Builds a store with a contact, a note, a mail and a folder that lists those three IDs. Gets a
 * reader for it from the factory and attaches console handlers for contacts and notes. Then prints
 * the results of a list call, a folder call, a get call and a get for an ID that is not stored.
 */
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using System;
using System.Collections.Generic;

namespace TORTEZA.Reader.Reader2.Example
{
    /// <summary>
    /// Plays the application: drives a reader plug-in over a small message store
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ContactID objContactID = new ContactID();
            NoteID objNoteID = new NoteID();
            MailID objMailID = new MailID();
            FolderID objFolderID = new FolderID();
            ContactItem objContact = new ContactItem();
            Dictionary<object, object> objStore = new Dictionary<object, object>
            {
                { objContactID, objContact },
                { objNoteID, new NoteItem() },
                { objMailID, new Mail() },
                { objFolderID, new object[] { objContactID, objNoteID, objMailID } },
            };

            IReaderFactory2 objFactory = new ExampleReaderFactory(objStore);
            Console.WriteLine("InitialiseSession: " + objFactory.InitialiseSession());
            IReader2 objReader = objFactory.CreateInstance(new CreateParam(), "store");
            objReader.eventContactFound += p_objContact => Console.WriteLine("  contact found");
            objReader.eventNoteFound += p_objNote => Console.WriteLine("  note found");

            GetParams objGetParams = new GetParams();
            // The list call runs before WriteLine, so "  contact found" prints above this line.
            // The line ends in 1 because the new ContactID has no entry.
            Console.WriteLine("GetContactList (one stored, one not): " + objReader.GetContactList(objGetParams, new[] { objContactID, new ContactID() }));
            // Prints 3 after "contact found" and "note found"; the mail is counted, but it raises
            // no event.
            Console.WriteLine("GetFolderItems: " + objReader.GetFolderItems(objGetParams, objFolderID));
            Console.WriteLine("GetContact: " + (objReader.GetContact(objGetParams, objContactID) == objContact));
            // The cast to object lets ?? pair a NoteItem with a string, so the null result prints
            // as "null".
            Console.WriteLine("GetNote of an ID not in the store: " + (objReader.GetNote(objGetParams, new NoteID()) ?? (object)"null"));
        }
    }
}
