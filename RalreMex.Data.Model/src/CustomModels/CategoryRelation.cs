/*
 * Carries matching category names and IDs from two sides, Penta and Denge, all as strings,
 * including the IDs.
 */
namespace RalreMex.Data.Model.CustomModels
{
    public class CategoryRelation
    {

        public string PentaMainCategoryName { get; set; }
        public string PentaSubCategoryName { get; set; }
        public string PentaMainCategoryId { get; set; }
        public string DengeSubCategoryName { get; set; }
        public string PentaSubCategoryId { get; set; }
        public string DengeSubCategoryId { get; set; }
    }
}
