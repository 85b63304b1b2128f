using TORTEZA.MailExaminerCommon;
namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Class for Reader Factory interface
    /// </summary>
    public abstract class IReaderFactory2 : IReaderFactory
    {
        #region Public Methods
        /// <summary>
        /// This method creates the instance for IReader2 based on the input created params and key instance
        /// provided by application
        /// </summary>
        /// <param name="p_objCreateInstanceParams">Create instance parameters</param>
        /// <param name="p_strkey">Lookup key for IReader2 instance</param>
        /// <returns>IReader2 Instance</returns>
        public abstract IReader2 CreateInstance(CreateParam p_objCreateInstanceParams, string p_strkey);
        /// <summary>
        /// This method initializes the session before any reader2 instance method calls
        /// </summary>
        /// <returns>True/False</returns>
        public abstract object InitialiseSession();
        #endregion
    }
}
