namespace RalreMex.Common.Shared.ExtraCodes
{
    /// <summary>
    /// USERS.USERTYPE values that the warehouse rules check (the same numbers the repository
    /// compares in other places).
    /// </summary>
    public static class UserType
    {
        public const int SaleAssitant = 2;
        public const int SalesPerson = 3;
        public const int StorageWorker = 4;
        public const int StorageManager = 5;
    }
}
