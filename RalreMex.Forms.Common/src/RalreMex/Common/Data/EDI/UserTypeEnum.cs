namespace RalreMex.Common.Data.EDI
{
    /// <summary>
    /// Kinds of EDI platform users (ExternalUser.UserType, ChangePwDTO.UserType): the system
    /// provider user is the company's own login, which Ayarlar shows and changes.
    /// </summary>
    public static class UserTypeEnum
    {
        public const short SistemSaglayici = 1;
    }
}
