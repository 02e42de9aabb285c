/*
 * Gives each permission a single constant so that every caller compares against one spelling. The
 * values are lowercase, dot-separated paths; changing a value means grants stored under the old
 * text no longer match it.
 */
namespace RalreMex.Common.Shared.ExtraCodes
{
    /// <summary>
    /// Permission names that USERS.HasPermission checks against the user's Permissions rows. The
    /// names are dotted from the general to the particular, so a grant of "order.*" covers every
    /// order permission and "-order.*" denies them all.
    /// </summary>
    public static class PermissionSystem
    {
        public const string AgreementRead = "agreement.read";
        public const string B2BAdmin = "b2b.admin";
        public const string B2BCurrency = "b2b.currency";
        public const string BankFicheEdit = "bank.fiche.edit";
        public const string BankFicheInsert = "bank.fiche.insert";
        /// <summary>
        /// The words all in bascule.all, order.all, price.all and voucher.buy.all are ordinary name
        /// segments, not patterns. bascule.all sits beside bascule.date2.edit, not above it.
        /// </summary>
        public const string BasculeAll = "bascule.all";
        public const string BasculeDate2Edit = "bascule.date2.edit";
        public const string BasculeMenu = "bascule.menu";
        public const string BasculeTon = "bascule.ton";
        public const string CurrencyAdmin = "currency.admin";
        public const string CustomPrice = "custom.price";
        public const string ExternalDataTransfer = "external.data.transfer";
        public const string InvoiceAdd = "invoice.add";
        /// <summary>
        /// kvpay is a one-segment name with kvpay.admin and kvpay.instance beneath it, while
        /// module.kvpay is a separate path under module.
        /// </summary>
        public const string KvPay = "kvpay";
        public const string KvPay_Admin = "kvpay.admin";
        public const string KvPay_Instance = "kvpay.instance";
        /// <summary>
        /// The module names mix Turkish and English segments, such as module.cari and
        /// module.definition. It is the value text, not the constant name, that must match a stored
        /// grant.
        /// </summary>
        public const string ModuleAYARLAR = "module.ayarlar";
        public const string ModuleCARI = "module.cari";
        public const string ModuleDefinition = "module.definition";
        public const string ModuleFINANS = "module.finans";
        public const string ModuleKvPay = "module.kvpay";
        public const string ModulePRICE = "module.price";
        public const string ModuleRAPORLAR = "module.raporlar";
        public const string ModuleSTOK = "module.stok";
        /// <summary>
        /// The order.buy names sit one level below order, so any prefix rule applied to order also
        /// reaches them.
        /// </summary>
        public const string OrderAdd = "order.add";
        public const string OrderAll = "order.all";
        public const string OrderBuyAdd = "order.buy.add";
        public const string OrderBuyAll = "order.buy.all";
        public const string OrderBuyDelete = "order.buy.delete";
        public const string OrderBuyEdit = "order.buy.edit";
        public const string OrderConfirm = "order.confirm";
        public const string OrderDelete = "order.delete";
        public const string OrderEdit = "order.edit";
        public const string OrderWarehouse = "order.warehouse";
        public const string PersonelAdd = "personel.add";
        public const string PersonelDelete = "personel.delete";
        public const string PriceAll = "price.all";
        public const string ProducementInsert = "producement.insert";
        public const string ProductionModel = "production.model";
        public const string ProductionReport = "production.report";
        public const string ReportDesigner = "report.designer";
        public const string SafeFicheEdit = "safe.fiche.edit";
        public const string StockInsert = "stock.insert";
        public const string UserAdd = "user.add";
        public const string VoucherAdd = "voucher.add";
        public const string VoucherBuyAdd = "voucher.buy.add";
        public const string VoucherBuyAll = "voucher.buy.all";
        public const string VoucherRead = "voucher.read";
        public const string WareHouseAdmin = "warehouse.admin";
        public const string kiviBank = "kivi.bank";
    }
}
