/*
 * Request shape for creating an agreement to sign. It carries the agreement id, template name and
 * phone, a Pay field and a PayDate field for each payment method, and a list of document form
 * values.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels.MelriVia
{
    public class AgreementSignCreateReq
    {
        public int AgreementID { get; set; }
        
        
        public string TemplateName { get; set; }
        public string Phone { get; set; }
        
        public string PayEFT { get; set; }
        public string PayCCOne { get; set; }
        public string PayCCMult { get; set; }
        public string PayFutures { get; set; }
        public string PayCheck { get; set; }
        public string PayDateEFT { get; set; }
        public string PayDateCCOne { get; set; }
        public string PayDateCCMult { get; set; }
        public string PayDateFutures { get; set; }
        public string PayDateCheck { get; set; }

        public List<DocFormElement> DocDetails { get; set; }
    }
}
