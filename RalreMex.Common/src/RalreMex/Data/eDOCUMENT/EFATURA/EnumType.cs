namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>Codes of the integrator's session (edmSession).</summary>
    public static class EnumType
    {
        /// <summary>The kind of the e-document profile chosen for the session (edmSession.profileId).</summary>
        public enum PROFILE
        {
            Hizmet = 1
        }
    }
}
