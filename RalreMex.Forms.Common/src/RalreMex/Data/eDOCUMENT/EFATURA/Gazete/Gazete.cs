using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace RalreMex.Data.eDOCUMENT.EFATURA.Gazete
{
    /// <summary>
    /// A row of the press distributor's JSON files (shortcut10): the dealer it is billed to, as the
    /// file names it. Every kind of row carries the dealer; Receiver gives it as an e-document party.
    /// </summary>
    public class GztRow
    {
        public string UNVAN { get; set; }
        public string VERGI_DAIRESI { get; set; }
        public string VERGI_NO { get; set; }
        public string IL { get; set; }
        public string ILCE { get; set; }
        public string MAHALLE { get; set; }
        public string ADRES { get; set; }
        public string POSTA_KODU { get; set; }
        public string TELEFON { get; set; }
        public string EPOSTA { get; set; }

        [JsonIgnore]
        public Receiver Receiver => new Receiver
        {
            Name = UNVAN,
            TaxOffice = VERGI_DAIRESI,
            TaxNumber = VERGI_NO,
            City = IL,
            SubCity = ILCE,
            district = MAHALLE,
            street = ADRES,
            postalzone = POSTA_KODU,
            PhoneNumber = TELEFON,
            Email = EPOSTA
        };
    }

    /// <summary>
    /// A sales row (a dealer's delivery of an issue): the invoice file, marked by YETK_SATICI_KODU;
    /// the rows of one invoice share BELGE_NO.
    /// </summary>
    public class GztItem : GztRow
    {
        public string YETK_SATICI_KODU { get; set; }
        public string BELGE_NO { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_TURU { get; set; }
        public string MALZEME_ADI { get; set; }
        public string MALZEME_SAYIKODU { get; set; }
        public string SEVK { get; set; }
        public string IADE { get; set; }
        public string NET { get; set; }
        public string FATURA_FIYATI { get; set; }
        public string NET_MATRAH { get; set; }
        public string IRSALIYE_REF_NO { get; set; }
    }

    /// <summary>A return invoice row, one per document line (BELGE_NO).</summary>
    public class GztItemIade : GztRow
    {
        public string BELGE_NO { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_ADI { get; set; }
        public string ADET { get; set; }
        public string BIRIM_FIYAT { get; set; }
        public string TUTAR { get; set; }
    }

    /// <summary>A despatch row, grouped into notes by REF_NO and marked by SEVK_TARIHI.</summary>
    public class GztItemVoucher : GztRow
    {
        public string SEVK_TARIHI { get; set; }
        public string REF_NO { get; set; }
        public int HAT_SIRA_NO { get; set; }
        public string HAT_ADI { get; set; }
        public string SON_SATICI_KODU { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_ADI { get; set; }
        public string TESLIMAT_MIKTARI { get; set; }
        public string BIRIM_FIYAT { get; set; }
        public string ACIKLAMA { get; set; }
    }

    /// <summary>A returned-goods despatch row, marked by IADE_TARIHI.</summary>
    public class GztItemIadeVoucher : GztRow
    {
        public string IADE_TARIHI { get; set; }
        public string YETK_SATICI_KODU { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_ADI { get; set; }
        public string IADE { get; set; }
    }

    /// <summary>A delivery (MDU) row, billed per MD_FATURA_KOD at a VAT-included unit price.</summary>
    public class GztMDUItem : GztRow
    {
        public string MD_FATURA_KOD { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_ADI { get; set; }
        public string KDV_ORAN { get; set; }
        public string TESLIMAT_MIKTARI { get; set; }
        public string BIRIM_FIYAT { get; set; }
        public string IRSALIYE_REF_NO { get; set; }
    }

    /// <summary>The rows of one sales invoice; its receiver is the dealer of the first row.</summary>
    public class Gazete
    {
        public List<GztItem> GItems { get; set; }
        public Receiver Receiver => GItems.First().Receiver;
    }

    /// <summary>The rows of one return invoice.</summary>
    public class GazeteIade
    {
        public List<GztItemIade> GItems { get; set; }
        public Receiver Receiver => GItems.First().Receiver;
    }

    /// <summary>The rows of one despatch note.</summary>
    public class GazeteVouch
    {
        public List<GztItemVoucher> GItems { get; set; }
        public Receiver Receiver => GItems.First().Receiver;
    }

    /// <summary>The rows of one delivery (MDU) invoice.</summary>
    public class GazeteMDU
    {
        public List<GztMDUItem> GItems { get; set; }
        public Receiver Receiver => GItems.First().Receiver;
    }
}
