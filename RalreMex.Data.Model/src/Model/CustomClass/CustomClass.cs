/*
 * Collects small row models and fixed lookup lists, plus a helper that builds GUIDs from the
 * Windows UuidCreateSequential call. The lookup methods rebuild their lists from literals on every
 * call and share no state, so a caller may edit the BindingList it receives without affecting
 * other callers. The rpcrt4.dll import ties NewSequentialId to Windows.
 */
using RalreMex.Data.Bazaar.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalreMex.Data.Model.Model.CustomClass
{
    /// <summary>
    /// Report row with a report date and a start/end range, a KDV label with KDVPER, KDVMATRAH and
    /// TAXAMOUNT as doubles, and a branch name with a nullable BRANCHID.
    /// </summary>
    public class KDVBeyan
    {
        public DateTime RaporTarih { get; set; }
        public DateTime RaporBaslangic { get; set; }
        public DateTime RaporBitis { get; set; }
        public string KDV { get; set; }
        public double KDVPER { get; set; }
        public double KDVMATRAH { get; set; }
        public double TAXAMOUNT { get; set; }
        public string BRANCH { get; set; }
        public int? BRANCHID { get; set; }
    }

    public class OIType
    {
        public int ID { get; set; }
        public string NAME { get; set; }

        /// <summary>
        /// Instance method, so a caller needs an OIType first. It returns a new list with IDs 0 and
        /// 1, and the object it is called on is not part of that list.
        /// </summary>
        public BindingList<OIType> GetDataSource()
        {

            BindingList<OIType> assetCategories = new BindingList<OIType>();

            assetCategories.Add(new OIType { ID = 0, NAME = "Giriş" });
            assetCategories.Add(new OIType { ID = 1, NAME = "Çıkış" });


            return assetCategories;
        }
    }

    /// <summary>
    /// Groups order lines under one card: lines and crdn hold entity rows, status is a flag the
    /// caller sets, and each barkodFiches entry is a string, a double and a MAINSTOCK row. Nothing
    /// here creates the lists, so they start null.
    /// </summary>
    public class orderGrup
    {
        public int ID { get; set; }
        public string CARDNAME { get; set; }
        public string TRACKINGCODE { get; set; }
        public List<ORDERLINES> lines { get; set; }
        public CARDS crdn { get; set; }

        public bool status { get; set; }
        public List<Tuple<string, double, MAINSTOCK>> barkodFiches { get; set; }
    }

    /// <summary>
    /// Builds GUIDs from the bytes of UuidCreateSequential, with the first three fields
    /// byte-reversed before the value is returned.
    /// </summary>
    public class SQLGuidUtil
    {
        [System.Runtime.InteropServices.DllImport("rpcrt4.dll", SetLastError = true)]
        private static extern int UuidCreateSequential(out Guid guid);

        /// <summary>
        /// Returns a new System.Guid where the latter half is really sequential
        /// </summary>
        public static Guid NewSequentialId()
        {
            Guid g;
            UuidCreateSequential(out g);
            // Guid.ToByteArray writes the 4-byte first field and the two 2-byte fields
            // little-endian; the copies below reverse each of those fields into t.
            var t = new byte[16];
            var s = g.ToByteArray();
            // Example: if g prints as 01020304-0506-0708-090a-0b0c0d0e0f10, s begins 04 03 02 01
            // 06 05 08 07, and t begins 01 02 03 04 05 06 07 08.
            t[3] = s[0];
            t[2] = s[1];
            t[1] = s[2];
            t[0] = s[3];
            t[5] = s[4];
            t[4] = s[5];
            t[7] = s[6];
            t[6] = s[7];
            // Bytes 8 to 15 have the same order in the byte array and in the printed form, so they
            // are copied unchanged.
            t[8] = s[8];
            t[9] = s[9];
            t[10] = s[10];
            t[11] = s[11];
            t[12] = s[12];
            t[13] = s[13];
            t[14] = s[14];
            t[15] = s[15];
            // new Guid(byte[]) reads the first three fields little-endian again, so the example
            // yields 04030201-0605-0807-090a-0b0c0d0e0f10: those fields come out byte-reversed
            // compared with g.
            return new Guid(t);
        }
    }

    /// <summary>
    /// Fixed lookup lists keyed by small integer IDs; IDs and display order come only from the
    /// literals below.
    /// </summary>
    public static class statusTypes
    {
        /// <summary>
        /// Lookup entry; a colour that an entry does not set keeps the default Color value,
        /// Color.Empty.
        /// </summary>
        public class detay
        {
            public int ID { get; set; }
            public string NAME { get; set; }

            public System.Drawing.Color backColor { get; set; }
            public System.Drawing.Color foreColor { get; set; }
        }

        /// <summary>
        /// Order statuses with IDs 0 to 4, each with a back colour; IDs 3 and 4 share Red, and
        /// foreColor is never set.
        /// </summary>
        public static BindingList<detay> GetDataSourceOrder()
        {

            BindingList<detay> assetCategories = new BindingList<detay>();

            assetCategories.Add(new detay { ID = 0, NAME = "Teslim Edildi", backColor = System.Drawing.Color.DarkGray });
            assetCategories.Add(new detay { ID = 1, NAME = "Ön Sipariş", backColor = System.Drawing.Color.Orange });
            assetCategories.Add(new detay { ID = 2, NAME = "Sipariş Açık", backColor = System.Drawing.Color.Green });
            assetCategories.Add(new detay { ID = 3, NAME = "İptal Edildi", backColor = System.Drawing.Color.Red });
            assetCategories.Add(new detay { ID = 4, NAME = "Yönetici RED", backColor = System.Drawing.Color.Red });

            return assetCategories;
        }

        /// <summary>
        /// Agreement statuses with IDs 0 to 4 and the same colour layout, except that ID 2 uses
        /// GreenYellow; the same ID names a different status here than in the order list.
        /// </summary>
        public static BindingList<detay> GetDataSourceAgreement()
        {

            BindingList<detay> assetCategories = new BindingList<detay>();

            assetCategories.Add(new detay { ID = 0, NAME = "Tamamlandı", backColor = System.Drawing.Color.DarkGray });
            assetCategories.Add(new detay { ID = 1, NAME = "Onaysız", backColor = System.Drawing.Color.Orange });
            assetCategories.Add(new detay { ID = 2, NAME = "Onaylı Sipariş", backColor = System.Drawing.Color.GreenYellow });
            assetCategories.Add(new detay { ID = 3, NAME = "İptal Edildi", backColor = System.Drawing.Color.Red });
            assetCategories.Add(new detay { ID = 4, NAME = "RED", backColor = System.Drawing.Color.Red });

            return assetCategories;
        }

        /// <summary>
        /// Payment types with IDs 0 to 7 and no colours set.
        /// </summary>
        public static BindingList<detay> GetDataSourcePaymentTypes()
        {

            BindingList<detay> assetCategories = new BindingList<detay>();

            assetCategories.Add(new detay { ID = 0, NAME = "PEŞİN" });
            assetCategories.Add(new detay { ID = 1, NAME = "KREDİ KARTI" });
            assetCategories.Add(new detay { ID = 2, NAME = "HAVELE & EFT" });
            assetCategories.Add(new detay { ID = 3, NAME = "PAZAR YERİ" });
            assetCategories.Add(new detay { ID = 4, NAME = "E-TİCARET" });
            assetCategories.Add(new detay { ID = 5, NAME = "ELDEN TAKSİT" });
            assetCategories.Add(new detay { ID = 6, NAME = "B2B" });
            assetCategories.Add(new detay { ID = 7, NAME = "BAĞLANTI" });

            return assetCategories;
        }

        public static BindingList<detay> GetDataSourceVehicleTypes()
        {

            BindingList<detay> assetCategories = new BindingList<detay>();

            assetCategories.Add(new detay { ID = 0, NAME = "KAMYON" });
            assetCategories.Add(new detay { ID = 1, NAME = "TIR" });
            assetCategories.Add(new detay { ID = 2, NAME = "BİNEK ARAÇ" });
            assetCategories.Add(new detay { ID = 3, NAME = "GEMİ" });

            return assetCategories;
        }
    }

    /// <summary>
    /// Every column except MAINID is nullable, so only MAINID must always have a value. Coded KIND,
    /// SPEC and UNIT sit beside their text forms KINDN, SPECN and UNITN.
    /// </summary>
    public class STOCKMOVEMENT
    {
        public int? STATUS { get; set; }
        public int? CARDID { get; set; }
        public string CARDNAME { get; set; }
        public int? MAINSTOKID { get; set; }
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        public int? TRCODE { get; set; }
        public int? MODELID { get; set; }
        public string TRCODEEX { get; set; }
        public string SERINO { get; set; }
        public int? IO { get; set; }
        public string Ex1 { get; set; }
        public double? CLOSEDPARCEL { get; set; }
        public double? QUANTITY { get; set; }
        public double? PRICE { get; set; }
        public double? TAXABLEAMOUNT { get; set; }
        public int? CURRENCYID { get; set; }
        public double? TLPRICE { get; set; }
        public double? TLTAX { get; set; }
        public string DEBITTYPE { get; set; }
        public int? IMPORTANCE { get; set; }
        public int MAINID { get; set; }
        public string DOCUMENTNO { get; set; }
        public int? KIND { get; set; }
        public int? UNIT { get; set; }
        public string PRODUCT { get; set; }
        public string CODE { get; set; }
        public string WAREHOUSESOURCE { get; set; }
        public string WAREHOUSEDESTINATION { get; set; }
        public int? SPEC { get; set; }
        public string KINDN { get; set; }
        public string SPECN { get; set; }
        public string UNITN { get; set; }
        public double? hammadde { get; set; }
        public double? koliadet { get; set; }
        public double? paletadet { get; set; }
        public string CURRENCYNAME { get; set; }
        public double? TAXPER { get; set; }
        public double? PRICED { get; set; }

        public double? STOCKQUANTITY { get; set; }
    }

    /// <summary>
    /// CODE is a string, so "805" compares as text, not as a number.
    /// </summary>
    public class TaxExceptionNotes
    {
        public string CODE { get; set; }
        public string EX { get; set; }

        public BindingList<TaxExceptionNotes> GetDataSource()
        {

            BindingList<TaxExceptionNotes> assetCategories = new BindingList<TaxExceptionNotes>();

            assetCategories.Add(new TaxExceptionNotes { CODE = "805", EX = "Altından mamül veya altın ihtiva eden ziynet eşyaları ile sikke altınların teslim ve ithali" });

            return assetCategories;
        }
    }

    /// <summary>
    /// Display-ready movement row; unlike STOCKMOVEMENT, DATE and Time are non-nullable and TRCODE
    /// is text.
    /// </summary>
    public class Tup_Movement
    {
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public DateTime DATE { get; set; }
        public TimeSpan Time { get; set; }
        public string DOCUMENTNO { get; set; }
        public string TRCODE { get; set; }
        public int? IO { get; set; }
        public string DEBIT { get; set; }
        public string PRODUCT { get; set; }
        public string KIND { get; set; }
        public double? QUANTITY { get; set; }
        public double? PRICE { get; set; }
        public string UNIT { get; set; }
        public string WAREHOUSE { get; set; }
        public string EX1 { get; set; }
        public string CURRENCY { get; set; }
    }

    public class UNIONSTOCK
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public int? PRICEMODEL { get; set; }
        public int? UNIT { get; set; }
        public int? ACTIVE { get; set; }
        public Guid? GUID { get; set; }
        public string TIP { get; set; }
    }

    public class UserTypes
    {
        public int ID { get; set; }
        public string TYPE { get; set; }

        /// <summary>
        /// The list keeps insertion order, so a bound control shows 1, 10, 4, 2, 11 in that
        /// sequence; IDs 3 and 5 to 9 have no entry.
        /// </summary>
        public BindingList<UserTypes> GetDataSource()
        {

            BindingList<UserTypes> assetCategories = new BindingList<UserTypes>();

            assetCategories.Add(new UserTypes { ID = 1, TYPE = "Standart" });
            assetCategories.Add(new UserTypes { ID = 10, TYPE = "Plasiyer" });
            assetCategories.Add(new UserTypes { ID = 4, TYPE = "Üretim Personel" });
            assetCategories.Add(new UserTypes { ID = 2, TYPE = "Kantar Kullanıcı" });
            assetCategories.Add(new UserTypes { ID = 11, TYPE = "B2B Kullanıcı" });

            return assetCategories;
        }
    }
}
