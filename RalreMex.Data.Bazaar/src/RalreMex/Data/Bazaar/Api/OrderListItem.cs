namespace RalreMex.Data.Bazaar.Api
{
    /// <summary>
    /// One marketplace order in the order list. BazaarID says which marketplace it came from;
    /// DetailedOrder is filled afterwards by a separate detail request.
    /// </summary>
    public class OrderListItem
    {
        public string Id { get; set; }
        public int BazaarID { get; set; }
        public string OrderNumber { get; set; }
        public string OrderID { get; set; }
        public string PacketNumber { get; set; }
        public string CustomerName { get; set; }
        public string CreateDate { get; set; }
        public string PaymentType { get; set; }
        public string Status { get; set; }
        public string TicketNumber { get; set; }
        public int State { get; set; }
        public virtual OOder DetailedOrder { get; set; }
    }
}
