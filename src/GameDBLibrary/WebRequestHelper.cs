namespace GameDBLibrary
{
    /// <summary>
    /// The request and form makers a database would send remote requests with; each GameDB sets
    /// them, and nothing here sends a request.
    /// </summary>
    public static class WebRequestHelper
    {
        public static object Request { get; set; }
        public static object FormFactory { get; set; }
    }
}
