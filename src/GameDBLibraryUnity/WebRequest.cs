namespace GameDBLibraryUnity
{
    /// <summary>
    /// The Unity request maker the databases hand to WebRequestHelper.
    /// </summary>
    public class WebRequest
    {
    }
}
