namespace RalreMex
{
    /// <summary>
    /// USERS.USERTYPE values MainPage's loader names; types 1-5 and 10 are compared as numbers
    /// elsewhere, so the personal-data (KVKK) administrator takes the next free value.
    /// </summary>
    public enum UsrT
    {
        KVKKADMİN = 6
    }
}
