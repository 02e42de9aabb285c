namespace RalreMex.Common.Shared
{
    /// <summary>Login request of the web services: user name and password (encrypted by the caller) and the client's version.</summary>
    public class AuthenticateModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Version { get; set; }
    }
}
