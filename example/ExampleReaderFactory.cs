/*
 * Hands out readers over one shared in-memory store. A reader is created the first time a key is
 * asked for, and that same instance is returned for the key afterwards.
 */
using TORTEZA.MailExaminerCommon;
using System.Collections.Generic;

namespace TORTEZA.Reader.Reader2.Example
{
    /// <summary>
    /// Reader factory that gives one ExampleReader per lookup key over one in-memory message store
    /// </summary>
    public class ExampleReaderFactory : IReaderFactory2
    {
        private readonly Dictionary<object, object> m_objStore;
        private readonly Dictionary<string, IReader2> m_objReaders = new Dictionary<string, IReader2>();

        public ExampleReaderFactory(Dictionary<object, object> p_objStore)
        {
            m_objStore = p_objStore;
        }

        public override IReader2 CreateInstance(CreateParam p_objCreateInstanceParams, string p_strkey)
        {
            IReader2 objReader;
            // Asking again for "a" returns the first reader, while "b" gets a new one over the
            // same store.
            if (!m_objReaders.TryGetValue(p_strkey, out objReader))
                m_objReaders[p_strkey] = objReader = new ExampleReader(m_objStore);
            return objReader;
        }

        /// <summary>
        /// Returns a boxed true and keeps no state; CreateInstance does not rely on it being called
        /// first.
        /// </summary>
        public override object InitialiseSession() => true;
    }
}
