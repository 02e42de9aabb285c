/*
 * Holds one card's internal ID and code alongside an external ID and external code, all as plain
 * settable properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.CustomModels
{
    public class CardIdentifier
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string ExternalID { get; set; }
        public string ExternalCode { get; set; }
    }
}
