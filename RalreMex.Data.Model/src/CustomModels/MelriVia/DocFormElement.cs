/*
 * Holds one named form value for a document, tagged with a FormElementTypes group. SignStatusTypes
 * is stored as a short, running from CREATED = 0 to APPROVED_BY_ADMIN = 3.
 */
namespace RalreMex.Data.Model.CustomModels.MelriVia
{
    public class DocFormElement
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public FormElementTypes Type { get; set; }
    }

    public enum FormElementTypes
    {
        COMPANY,
        CUSTOMER,
        GENERAL,
    }

    public enum SignStatusTypes : short
    {
        CREATED,
        SMSSENT,
        ACCEPTED,
        APPROVED_BY_ADMIN
    }
}
