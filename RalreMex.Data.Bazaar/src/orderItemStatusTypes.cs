/*
 * Provides a fixed catalogue of order item statuses. Each entry ties a numeric group key
 * (bazaarID) to a code within that group, which is either the integer ModelID or the string
 * ModelString, plus a display name and an optional icon. The icons are read once from the shared
 * resources into static fields. The ListPayTypes getter builds the whole list on first access,
 * caches it in listo, and returns that same instance on every later call. Callers find a status by
 * filtering on bazaarID and then on whichever of ModelID or ModelString that group fills in.
 */
using System.Collections.Generic;
using System.Drawing;
using RalreMex.Common.Shared;

namespace RalreMex.Data.Bazaar
{
    /// <summary>
    /// Static holder with no instances, so the cached list and the icon fields below are shared by
    /// every caller in the process.
    /// </summary>
    public static class orderItemStatusTypes
    {
        /// <summary>
        /// Cache for the catalogue: it stays null until the first read of ListPayTypes, which fills
        /// it once and never rebuilds or clears it.
        /// </summary>
        static List<BazaarStatusType> listo;
        /// <summary>
        /// The icon fields are set by static initializers, which run once before the class is first
        /// used. Each Image object is then referenced by every entry that uses that icon, so
        /// disposing or changing it through one entry affects all of them.
        /// </summary>
        static Image imagePorg = RalreMex.Common.Shared.Properties.Resources.PROCESS_PROCESSING;
        static Image imgOK = RalreMex.Common.Shared.Properties.Resources.PROCESS_RIGHT;
        static Image imgEror = RalreMex.Common.Shared.Properties.Resources.PROCESS_WRONG;
        static Image imgShip = RalreMex.Common.Shared.Properties.Resources.delivery;
        static Image imgReturn = RalreMex.Common.Shared.Properties.Resources.return_box;
        static Image imgReady = RalreMex.Common.Shared.Properties.Resources.PROCESS_READY;
        static Image imgWait = RalreMex.Common.Shared.Properties.Resources.alarm;
        /// <summary>
        /// Returns the full catalogue for all groups as one flat list with no filtering; narrowing
        /// by bazaarID and code is left to the caller. The list is handed out directly rather than
        /// as a copy, so a caller that adds, removes or edits entries changes what every later
        /// caller sees.
        /// </summary>
        public static List<BazaarStatusType> ListPayTypes
        {
            // The catalogue is built only on the first call to this getter, not when the class
            // loads, so a program that never reads it never allocates the entries.
            get
            {
                // Entries are grouped by bazaarID in the order 1, 2, 3, 4, 9, 5, 6, 11, 13, and a
                // first-match search sees them in that order. Groups 1, 2, 3, 5, 6 and 13 are
                // keyed by ModelID and leave ModelString null. Groups 4, 9 and 11 are keyed by
                // ModelString and leave ModelID at 0, so searching those groups by ModelID 0
                // matches every entry in them. ModelID values are not contiguous: group 3 uses 1,
                // 2, 4, 8, 16 and 32, and group 6 uses 1, 2, 5, 7 and 11. A lookup must therefore
                // compare values exactly rather than index into a group. Entries written without
                // img keep a null icon.
                if (listo == null)
                    listo = new List<BazaarStatusType>
                    {
                    new BazaarStatusType { bazaarID =  1   , ModelID = 1 ,ModelName ="İşlem Bekliyor" ,img= imgReady},
                    new BazaarStatusType { bazaarID =  1   , ModelID = 2 ,ModelName ="Ödendi", img=imgReady},
                    new BazaarStatusType { bazaarID =  1   , ModelID = 3 ,ModelName ="Geçersiz" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 4 ,ModelName ="İptal Edilmiş", img=imgEror },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 5 ,ModelName ="Kabul Edilmiş", img=imgReady},
                    new BazaarStatusType { bazaarID =  1   , ModelID = 6 ,ModelName ="Kargoda", img=imgShip},
                    new BazaarStatusType { bazaarID =  1   , ModelID = 7 ,ModelName ="Teslim Edilmiş", img=imgOK },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 8 ,ModelName ="Reddedilmiş", img=imgEror },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 9 ,ModelName ="İade Edildi" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 10 ,ModelName ="Tamamlandı" ,img=imgOK},
                    new BazaarStatusType { bazaarID =  1   , ModelID = 11 ,ModelName ="İade İptal Değişim Talep Edildi" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 12 ,ModelName ="İade İptal Değişim Tamamlandı" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 13 ,ModelName ="Kargoda İade", img=imgReturn },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 14 ,ModelName ="Kargo Yapılması Gecikmiş" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 15 ,ModelName ="Kabul Edilmiş Ama Zamanında Kargoya Verilmemiş" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 16 ,ModelName ="Teslim Edilmiş İade" },
                    new BazaarStatusType { bazaarID =  1   , ModelID = 17 ,ModelName ="Tamamlandıktan Sonra İade" },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 1 ,ModelName ="Oluşturuldu", img=imgReady},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 2 ,ModelName ="Onaylandı" ,img=imgReady},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 3 ,ModelName ="Kargoya Hazır" , img=imgShip},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 4 ,ModelName ="İptal Edildi", img=imgEror },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 5 ,ModelName ="Paketten Çıkarıldı" },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 6 ,ModelName ="İsleme Alındı" ,img=imgReady},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 7 ,ModelName ="Faturalandırıldı" },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 8 ,ModelName ="Kargolandı" , img=imgShip},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 9 ,ModelName ="Teslim Edildi", img=imgOK },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 10 ,ModelName ="Teslim Edilmedi" },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 11 ,ModelName ="Teslim Edilmedi Ve Geri Gönderildi" },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 12 ,ModelName ="İade Talep Edildi", img=imgReturn },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 13 ,ModelName ="İade Kargoya Hazır", img=imgReturn},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 14 ,ModelName ="İade Kargolandı", img=imgReturn },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 15 ,ModelName ="İade Kabul Edildi" ,img=imgOK},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 16 ,ModelName ="İade Rededildi", img=imgEror },
                    new BazaarStatusType { bazaarID =  2   , ModelID = 17 ,ModelName ="İade Teslim  Edildi" , img=imgOK},
                    new BazaarStatusType { bazaarID =  2   , ModelID = 18 ,ModelName ="Basarısız" },
                    new BazaarStatusType { bazaarID =  3   , ModelID = 1 ,ModelName ="Onay Bekliyor" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  3   , ModelID = 2 ,ModelName ="Satıcı Tarafından İptal Edildi" },
                    new BazaarStatusType { bazaarID =  3   , ModelID = 4 ,ModelName ="Gönderim Bekliyor" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  3   , ModelID = 8 ,ModelName ="Müşteri Tarafından İptal Edildi" },
                    new BazaarStatusType { bazaarID =  3   , ModelID = 16 ,ModelName ="Kargo Takip Kodu Olmadan Gönderildi" },
                    new BazaarStatusType { bazaarID =  3   , ModelID = 32 ,ModelName ="Tamamlandı" },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "Open" , ModelName = "İşlem Bekliyor" , img=imgWait },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "Packaged" , ModelName = "İşlemde" , img=imgOK },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Onay Bekliyor" , img=imgWait },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Satıcı Tarafından İptal Edildi" },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Gönderim Bekliyor" , img=imgWait },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Müşteri Tarafından İptal Edildi" },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Kargo Takip Kodu Olmadan Gönderildi" },
                    new BazaarStatusType {bazaarID = 4 , ModelString = "" , ModelName = "Tamamlandı" },
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_COOLING_OFF_PERIOD_SELLER_CHARGEBACK_CLAIM", ModelName = "Onaylanmış İşlemde İade Kabul Edildi" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_INSTANT_REFUND_AFTER_SHIPPING_WAITING_APPROVAL", ModelName = " Alıcı hızlı iade talep etti" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_INSTANT_REFUND_AFTER_SHIPPING", ModelName = "İşlem için hızlı iade talebi onaylandı. Ürün bedeli iade edilecek" , img=imgReturn},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_EARLY_CANCEL_REQUESTED", ModelName = "Alıcı Erken İptal Talep Etti" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_EARLY_CANCEL_ACCEPTED", ModelName = "Gönderilmeden, İptal Talebi Kabul Edildi" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_INSTANT_REFUNDED", ModelName = "Hızlı İade Kapsamında İptal Edildi" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_COOLING_OFF_PERIOD_REQUESTED", ModelName = "Alıcı onaylanmış işlemde sorun bildirdi" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_COOLING_OFF_PERIOD_SELLER_APPROVED", ModelName = "Satıcı İadeyi Onayladı" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_COOLING_OFF_PERIOD_SHIPPING_SENT_BACK", ModelName = "Alıcı onaylanmış için iade kargo bilgisi bildirdi" , img=imgReturn},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_WAITING_APPROVAL", ModelName = "Alıcıdan Onay Bekliyor" , img=imgShip},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_FRAUD_REPORTED", ModelName = "Alıcı Sorun Bildirdi" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_GIVEN_BACK_PRODUCT", ModelName = "Satıcıdan İade Onayı Bekleniyor" , img=imgReturn},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_GIVEN_BACK_PAYMENT", ModelName = "Para İadesi Yapıldı" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_WAITING_CARGO_INFO", ModelName = "Gönderim Bekliyor" , img=imgWait},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_PROVISION_CC_CHECK", ModelName = "Ödeme Kontrol Ediliyor" , img=imgEror},
                    new BazaarStatusType {bazaarID = 9 , ModelString = "STATUS_APPROVED", ModelName = "Tamamlandı" , img=imgOK},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 0 ,ModelName ="Ön Sipariş" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 1 ,ModelName ="Onay Bekliyor" ,img=imgOK},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 2 ,ModelName ="Onaylandı" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 3 ,ModelName ="Ödeme Bekliyor"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 4 ,ModelName ="Paketleniyor"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 5 ,ModelName ="Tedarik Ediliyor" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 6 ,ModelName ="Kargoya Verildi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 7 ,ModelName ="Teslim Edildi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 8 ,ModelName ="İptal Edildi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 9 ,ModelName ="İade Edildi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 10 ,ModelName ="Silinmiş"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 11 ,ModelName ="İade Talebi Alındı"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 12 ,ModelName ="iade ulaştı ödeme yapılacak"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 13 ,ModelName ="iade ödemesi yapıldı"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 14 ,ModelName ="teslimat öncesi iptal talebi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 15 ,ModelName ="iptal talebi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 16 ,ModelName ="kısmi iade talebi"},
                    new BazaarStatusType { bazaarID =  5   , ModelID = 17 ,ModelName ="kısmi iade yapıldı"},
                    new BazaarStatusType { bazaarID =  6   , ModelID = 1 ,ModelName ="Yeni",img=imgReady },
                    new BazaarStatusType { bazaarID =  6   , ModelID = 2 ,ModelName ="Hazırlanıyor" , img=imgWait},
                    new BazaarStatusType { bazaarID =  6   , ModelID = 5 ,ModelName ="Kargoya Verildi" , img=imgShip},
                    new BazaarStatusType { bazaarID =  6   , ModelID = 7 ,ModelName ="Teslim Edildi" , img=imgOK},
                    new BazaarStatusType { bazaarID =  6   , ModelID = 11 ,ModelName ="Kargoya Verilecek" , img=imgShip},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Henüz Tamamlanmadı" ,ModelName ="Henüz Tamamlanmadı" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Ödeme Bekleniyor" ,ModelName ="Ödeme Bekleniyor" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Kapıda Ödeme Teyit Bekleniyor" ,ModelName ="Kapıda Ödeme Teyit Bekleniyor" ,img=imgWait},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Kapıda Ödeme Onaylandı" ,ModelName ="Kapıda Ödeme Onaylandı" ,img=imgReady},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Kargo Hazır" ,ModelName ="Kargo Hazır" , img=imgReady},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Kargoya Verildi" ,ModelName ="Kargoya Verildi" , img=imgShip},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Ödeme Yapıldı" ,ModelName ="Ödeme Yapıldı" , img=imgReady},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Teslim Edildi" ,ModelName ="Teslim Edildi" , img=imgOK},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Ürün Hazırlanıyor" ,ModelName ="Ürün Hazırlanıyor" , img=imgShip},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "İptal Edildi" ,ModelName ="İptal Edildi" , img=imgEror},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "İade Edildi" ,ModelName ="İade Edildi" , img=imgEror},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Kısmi İade Edildi" ,ModelName ="Kısmi İade Edildi" , img=imgEror},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Pos Onayında" ,ModelName ="Pos Onayında" , img=imgWait},
                    new BazaarStatusType { bazaarID =  11   , ModelString = "Onaylandı" ,ModelName ="Onaylandı" , img=imgReady},

                    new BazaarStatusType { bazaarID =  13   , ModelID = -1 ,ModelName ="İptal Edildi",img=imgEror },
                    new BazaarStatusType { bazaarID =  13   , ModelID = 0 ,ModelName ="Tamamlandı",img=imgOK },
                    new BazaarStatusType { bazaarID =  13   , ModelID = 1 ,ModelName ="Onay Bekliyor",img=imgWait },
                    new BazaarStatusType { bazaarID =  13   , ModelID = 2 ,ModelName ="Kargolandı", img=imgShip },
                    new BazaarStatusType { bazaarID =  13   , ModelID = 3 ,ModelName ="Kargolandı", img=imgShip },
                    new BazaarStatusType { bazaarID =  13   , ModelID = 4 ,ModelName ="Tamamlandı",img=imgOK },
                    };
                // Both the first call and later calls reach this line and return the same cached
                // list object.
                return listo;
            }
        }
        /// <summary>
        /// Plain data holder for one status entry, with public setters and no validation, so any
        /// combination of fields can be stored. It is nested in the static class, so code outside
        /// refers to it as orderItemStatusTypes.BazaarStatusType.
        /// </summary>
        public class BazaarStatusType
        {
            /// <summary>
            /// Group key that says which set of codes an entry belongs to. The catalogue uses the
            /// values 1, 2, 3, 4, 5, 6, 9, 11 and 13, and the same ModelID or name can appear under
            /// several of them. For example, ModelID 1 exists in groups 1, 2, 3, 5, 6 and 13 with
            /// different names, so a lookup must match bazaarID as well as the code.
            /// </summary>
            public int bazaarID { get; set; }
            /// <summary>
            /// Integer status code for groups that are keyed by number. An int defaults to 0 when
            /// left unset, so entries in the string-keyed groups 4, 9 and 11 all read 0 here. Zero
            /// is also a real code in groups 5 and 13, and group 13 uses -1 as well, so 0 and
            /// negative values cannot be treated as "no code".
            /// </summary>
            public int ModelID { get; set; }
            /// <summary>
            /// Display text shown for the status. It is not unique: in group 13, ModelID 2 and 3
            /// both map to the same text, and so do ModelID 0 and 4. A reverse lookup from name to
            /// code with a first match therefore returns 2 and 0 respectively, never 3 or 4.
            /// </summary>
            public string ModelName { get; set; }
            /// <summary>
            /// String status code for groups that are keyed by text. Entries in the ModelID-keyed
            /// groups leave it null, so a string comparison against it must allow null. In group 11
            /// each ModelString is the same text as its ModelName, so a search on either field
            /// finds the same entry there.
            /// </summary>
            public string ModelString { get; set; }
            /// <summary>
            /// Icon for the status, shared with every entry that was given the same static image.
            /// It is null for entries written without img, for example group 1 ModelID 3 and group
            /// 5 ModelID 3, so code that draws it must handle the missing case.
            /// </summary>
            public Image img { get; set; }
        }
    }
}
