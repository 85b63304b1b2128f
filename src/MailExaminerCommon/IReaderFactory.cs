namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Base class for Reader Factory
    /// </summary>
    public abstract class IReaderFactory
    {
    }
}
