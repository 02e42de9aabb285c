namespace RalreMex.Data.Pay.KvPay
{
    using System;

    /// <summary>Currency of a payment link.</summary>
    public enum Currency : short
    {
        TL = 1,
        USD = 2,
        EURO = 3
    }

    /// <summary>API key and secret of the company's virtual POS account on the payment service.</summary>
    public class ApiKeyDto
    {
        public Guid? ApiKey { get; set; }
        public string ApiSecret { get; set; }
    }

    /// <summary>An instalment plan offered on payment links, as the payment service lists it.</summary>
    public class InstanceDTO
    {
        public int Id { get; set; }
        public int? UserId { get; set; }
        public int? PosInfoId { get; set; }
        public string Bank { get; set; }
        public string DisplayName { get; set; }
        public decimal Commission { get; set; }
        public int? Status { get; set; }
        public int InstanceCount { get; set; }
        public int MaturityDays { get; set; }
        public int LineOrder { get; set; }
        public string Extra { get; set; }
        public decimal ComSet { get; set; }
        public string DisplayData { get; set; }
    }

    /// <summary>A bank whose virtual POS the payment service can use.</summary>
    public class BankWithPos
    {
        public int ID { get; set; }
        public string Bank { get; set; }
        public string BankName { get; set; }
    }

    /// <summary>A new or changed instalment plan (InstanceID 0 for a new one).</summary>
    public class InstallmentCreateDto
    {
        public int InstanceID { get; set; }
        public string takName { get; set; }
        public decimal takCom { get; set; }
        public int takMat { get; set; }
        public int takSel { get; set; }
        public string Extra { get; set; }
        public int banko { get; set; }
        public int LineOrder { get; set; }
    }

    public class DeleteInstallmentDto
    {
        public int InstallementID { get; set; }
    }

    /// <summary>A payment link request for a customer card.</summary>
    public class KvPayCreateDto
    {
        public int CardGroupID { get; set; }
        public int CardID { get; set; }
        public int? B2bUser { get; set; }
        public double CurrencyRate { get; set; }
        public double TotalTL { get; set; }
        public string Extras { get; set; }
        public decimal? FixedExRate { get; set; }
        public string Explanation { get; set; }
        public decimal Commision { get; set; }
        public bool ComForced { get; set; }
        public string InsList { get; set; }
        public int InsId { get; set; }
        public decimal Amount { get; set; }
        public Currency PaymentCurrency { get; set; }
    }

    /// <summary>State of a payment, as the payment service answers it.</summary>
    public class OrderIDWithStatusDto
    {
    }
}
