using System.ComponentModel;

namespace RalreMex.Common.Shared
{
    /// <summary>
    /// The transaction codes (TRCODES.TRCODE) the program writes, opens and labels, each with the
    /// name a new database's TRCODES row holds in EX1. A code's TYPE is its tens (FastWorkerFis
    /// lists the codes of kind k as TYPE k and forms them as k * 10 + offset). The names are those
    /// the screens and reports give; where none does, the name tells what the writer stores.
    /// </summary>
    public enum TRCODEENM
    {
        [Description("Üretim Planı")] URETIM_PLANI = 9,
        [Description("Giriş - Çıkış Fişi")] GIRIS_CIKIS_FISI = 10,
        [Description("Çıkış Fişi")] CIKIS_FISI = 11,
        [Description("Açılış Fişi")] ACILIS_FISI = 12,
        [Description("Transfer Fişi")] TRANSFER_FISI = 13,
        [Description("Üretim Fişi")] URETIM_FISI = 14,
        [Description("Dolum Fişi")] DOLUM_FISI = 15,
        [Description("Sayım Fişi")] SAYIM_FISI = 16,
        [Description("Fire Fişi")] FIRE_FISI = 17,
        [Description("Satış Siparişi")] SATIS_SIPARISI = 18,
        [Description("Alış Siparişi")] ALIS_SIPARISI = 19,
        [Description("Alım İrsaliyesi")] ALIM_IRSALIYESI = 20,
        [Description("Satış İrsaliyesi")] SATIS_IRSALIYESI = 21,
        [Description("İade İrsaliyesi")] IADE_IRSALIYESI = 22,
        [Description("Fiyat Farkı İrsaliyesi")] FIYAT_FARKI_IRSALIYESI = 23,
        [Description("Alım Faturası")] ALIM_FATURASI = 30,
        [Description("Satış Faturası")] SATIS_FATURASI = 31,
        [Description("İade Faturası")] IADE_FATURASI = 32,
        [Description("Fiyat Farkı Faturası")] FIYAT_FARKI_FATURASI = 33,
        /// <summary>Account slip (CARDFICHES) of the opening balances.</summary>
        [Description("Açılış Virmanı")] ACILIS_VIRMANI = 40,
        /// <summary>Account slip of a purchase waybill's entry (line IO 0, credit).</summary>
        [Description("Alacak Fişi")] ALACAK_FISI = 42,
        /// <summary>Account slip of a sales waybill's entry (line IO 1, debit).</summary>
        [Description("Borç Fişi")] BORC_FISI = 43,
        /// <summary>Account slip moving a marketplace sale's amount between two cards.</summary>
        [Description("Virman Fişi")] VIRMAN_FISI = 44,
        [Description("Banka Tahsilat")] BANKA_TAHSILAT = 50,
        [Description("Banka Ödeme")] BANKA_ODEME = 51,
        [Description("Cari Tahsilat")] KASA_TAHSILAT = 60,
        [Description("Cari Ödeme")] KASA_ODEME = 61,
        /// <summary>Cheques taken in (Cek_Status: in the safe or at the bank).</summary>
        [Description("Çek Tahsilat")] CEK_TAHSILAT = 70,
        /// <summary>Cheques given out (Cek_Status: endorsed or bounced).</summary>
        [Description("Çek Ödeme")] CEK_ODEME = 71,
        /// <summary>Cheques closed (Cek_Status: collected or returned).</summary>
        [Description("Çek Tahsil - İade")] CEK_KAPANIS = 72,
        [Description("Ödeme Planı")] ODEME_PLANI = 80,
        [Description("Borç Hareketi")] BORC_HAREKETI = 90,
        /// <summary>The weighing of an order line (KantarGC takes it when the order barcode is found).</summary>
        [Description("Sipariş Tartımı")] KANTAR_SIPARIS = 100,
        [Description("Ambar Giriş")] KANTAR_AMBAR_GIRIS = 101,
        [Description("Ambar Çıkış")] KANTAR_AMBAR_CIKIS = 102,
        [Description("Sanayi Giriş")] KANTAR_SANAYI_GIRIS = 103
    }
}
