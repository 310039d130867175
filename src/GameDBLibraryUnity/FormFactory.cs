namespace GameDBLibraryUnity
{
    /// <summary>
    /// The Unity form maker the databases hand to WebRequestHelper.
    /// </summary>
    public class FormFactory
    {
    }
}
