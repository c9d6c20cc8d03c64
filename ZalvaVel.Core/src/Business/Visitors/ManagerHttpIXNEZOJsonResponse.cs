namespace ZalvaVel.Core.Business.Visitors
{
    /// <summary>
    /// The response manager of the virtual health care services: a failed response is tracked
    /// under the error label given, as ManagerHttpAXAJsonResponse does.
    /// </summary>
    public class ManagerHttpIXNEZOJsonResponse<T> : ManagerHttpAXAJsonResponse<T>
    {
        public ManagerHttpIXNEZOJsonResponse(string errorLabel) : base(errorLabel)
        {
        }
    }
}
