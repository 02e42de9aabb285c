using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Api
{
    /// <summary>One page of a marketplace's order list.</summary>
    public class OrderListResponse
    {
        public List<OrderListItem> OrderList { get; set; }
    }

    /// <summary>Cancels order lines: their ids, the reason type and the reason text.</summary>
    public class RejectOOder
    {
        public List<string> OrderIDs { get; set; }
        public string Reason { get; set; }
        public string RType { get; set; }
    }
}
