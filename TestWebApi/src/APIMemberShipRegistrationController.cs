namespace TestWebApi
{
    /// <summary>
    /// Held by the UI as a field; no member of it is called.
    /// </summary>
    public class APIMemberShipRegistrationController
    {
    }
}
