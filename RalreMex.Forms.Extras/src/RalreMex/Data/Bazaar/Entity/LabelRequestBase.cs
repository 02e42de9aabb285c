using System.Collections.Generic;
using RalreMex.Data.Bazaar.Api;

namespace RalreMex.Data.Bazaar.Entity
{
    /// <summary>Asks the marketplace service for the cargo labels of an order's lines.</summary>
    public class LabelRequestBase
    {
        public ICollection<Itemlist> OrderItemList { get; set; }
    }

    /// <summary>The labels returned, one url (or base64 document) per entry.</summary>
    public class LabelResponse
    {
        public List<LabelData> data { get; set; }
    }

    public class LabelData
    {
        public string url { get; set; }
    }
}
