namespace ZalvaVel.Core.DataAccess.Resources
{
    /// <summary>
    /// Joins URL parts with exactly one slash between them.
    /// </summary>
    public class URLHelper
    {
        public string BuildUrl(string baseUrl, string path)
        {
            return $"{baseUrl?.TrimEnd('/')}/{path?.TrimStart('/')}";
        }
    }
}
