/*
 * Holds one TITLE/VALUE pair for a BARCODESTOCK row and a branch; both keys are plain int, so
 * every row carries them.
 */
namespace RalreMex.Data.Model.Model
{
    public class BARCODESTOCK_PROP
    {
        public int ID { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty strings during validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string TITLE { get; set; }
        public int BARCODESTOCKID { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string VALUE { get; set; }
        public int BRANCHID { get; set; }
        public string EX { get; set; }

        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual BRANCH BRANCH { get; set; }
    }
}
