namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>An e-despatch note as the integrator's web API takes it.</summary>
    public class Despatch
    {
        public Receiver Seller { get; set; }
        /// <summary>The despatching party when it differs from the seller (e.g. a warehouse address).</summary>
        public Receiver SellerD { get; set; }
        public Receiver Receiver { get; set; }
        /// <summary>The delivery party when it differs from the receiver.</summary>
        public Receiver ReceiverSevk { get; set; }
        public Shipment Shipmen { get; set; }
        public string YSKD { get; set; }
        public string Prefix { get; set; }
        public string SerialNo { get; set; }
        public string EttnNumber { get; set; }
        public DateTime IssueDate { get; set; }
        public string DespatchType { get; set; }
        public string MatbuID { get; set; }
        public DateTime? MatbuDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string ProjectID { get; set; }
        public List<string> Notes { get; set; }
        public List<DespLine> Lines { get; set; }

        /// <summary>The whole document as one JSON object.</summary>
        public JObject FaturaMain()
        {
            return JObject.FromObject(this);
        }

        public class DespLine
        {
            public string Name { get; set; }
            public string Desc { get; set; }
            public string SellerID { get; set; }
            public string BuyerItemID { get; set; }
            public double Quantity { get; set; }
            public string Unit { get; set; }
            public double? Price { get; set; }
            public string Note { get; set; }
            public string Extras { get; set; }
        }

        /// <summary>
        /// Carrier, drivers, plate and despatch type of a voucher, kept as JSON in
        /// VOUCHER.EXPLANATION3; MatID/MatDate/MatTime name a printed (matbu) despatch note.
        /// </summary>
        public class Shipment
        {
            public Receiver Carrier { get; set; }
            public List<Driver> Drivers { get; set; }
            public string KargoNo { get; set; }
            public string Plaka { get; set; }
            public string DespType { get; set; }
            public string MatID { get; set; }
            public DateTime? MatDate { get; set; }
            public DateTime? MatTime { get; set; }

            public string ToJson() => JsonConvert.SerializeObject(this);

            public static Shipment FromJson(string json) => JsonConvert.DeserializeObject<Shipment>(json);
        }

        /// <summary>A driver, kept as JSON in an Extras record whose ID becomes the driver's ID.</summary>
        public class Driver
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string Surname { get; set; }
            public string TC { get; set; }

            public static Driver FromJson(JObject json) => json.ToObject<Driver>();
        }
    }
}
