namespace GarleNia.Common.Entity.SMS
{
    /// <summary>
    /// One text message to one phone number.
    /// </summary>
    public class SmsSendRequest
    {
        public string Number { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The SMS service's answer to a send: Result holds its status text ("Gonderildi" when sent).
    /// </summary>
    public class SmsSendResponse
    {
        public string Result { get; set; }
    }
}
