namespace RalreMex.Data.Model.Model
{
    /// <summary>
    /// Named USERS.USERTYPE values the quick document screen checks. The first commit names the
    /// courier type without its number; 6 is the first type no other rule uses.
    /// </summary>
    public enum usersType
    {
        COURIER = 6
    }
}
