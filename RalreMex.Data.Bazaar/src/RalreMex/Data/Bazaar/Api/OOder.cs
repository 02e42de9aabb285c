/*
 * Plain property bags hold one order as a tree: the order owns a buyer, billing and shipping
 * addresses of one shared shape, a billing template and item lines. Nothing is initialised or
 * validated, so every reference property, ItemList included, stays null until something sets it.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Api
{
    /// <summary>
    /// The details of one marketplace order: its lines, buyer, addresses and invoice totals.
    /// </summary>
    public class OOder
    {
        public long Id { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Kept as raw text with no parsing or format check, so readers must parse it themselves.
        /// </summary>
        public string CreateDate { get; set; }
        public string Status { get; set; }
        public string MarketPlace { get; set; }
        public Buyer Buyer { get; set; }
        public OrderAddress BillingAddress { get; set; }
        public OrderAddress ShippingAddress { get; set; }
        public Billingtemplate BillingTemplate { get; set; }
        public ICollection<Itemlist> ItemList { get; set; }
    }

    public class Buyer
    {
        public string FullName { get; set; }
        public string Email { get; set; }
    }

    public class OrderAddress
    {
        public string FullName { get; set; }
        public string Address1 { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string Gsm { get; set; }
        public string TcId { get; set; }
        public string TaxId { get; set; }
        public string TaxHouse { get; set; }
    }

    public class Billingtemplate
    {
        /// <summary>
        /// These amounts are double, so sums of them can carry binary rounding error.
        /// </summary>
        public double SellerInvoiceAmount { get; set; }
        public double TotalMallDiscountPrice { get; set; }
        public double TotalSellerDiscount { get; set; }
    }
}
