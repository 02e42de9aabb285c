/*
 * Fetches stock cards from an external service through a Connector and maps each one to a
 * MAINSTOCK. Connection settings come from SingleSharedComplex.config, and the company and term
 * codes are set before the fetch. Tax and unit references are resolved against the shared taxs and
 * units lookup lists.
 */
using DiaLib;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace RalreMex.Common.Ado
{
    public partial class DIA
    {
        public async Task<List<MAINSTOCK>> GetStocks()
        {
            // Returns null, not an empty list, when no link is configured, so callers must handle
            // both results.
            if (string.IsNullOrWhiteSpace(SingleSharedComplex.config.ExternalAppLink)) return null;
            List<MAINSTOCK> hyStocks = new List<MAINSTOCK>();            
            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            // A null company or term setting becomes an empty string here, and long.Parse then
            // throws FormatException, as it does for any non-numeric value.
            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));            
            var diaStocks = await conn.GetStocks();
            var diaStocksJson=JsonConvert.SerializeObject(diaStocks);

            foreach (dynamic diaStock in diaStocks)
            {
                // The four weight and count fields start at zero, and nothing below changes them.
                var hyStock = new MAINSTOCK { brutAgirlik = 0, netAgirlik = 0,hammadeAgirlik=0,koliAdet=0 };

                // Appending string.Empty turns a null field into an empty string.
                hyStock.CODE = diaStock.stokkartkodu + string.Empty;
                hyStock.RCODE = diaStock.stokkartkodu + string.Empty;
                hyStock.RNAME = diaStock.aciklama + string.Empty;
                hyStock.PRODUCT = diaStock.aciklama + string.Empty;
                hyStock.GTIPNO= diaStock.gtipno + string.Empty;
                hyStock.EANCODE= diaStock.anabarkod + string.Empty;
               
                // The input tax is set only when the flag is "E". A rate such as "18.00" is cut at
                // the dot to "18", and text that cannot be parsed falls back to 20. The rate is
                // then matched against taxs entries whose TAXPER, converted to int, is equal. If
                // nothing matches, TAXINID, INKDV and TAXES stay null.
                if ((diaStock.ov_kdv_oran as string) == "E")
                {
                    string kdvAlisOran = diaStock.kdvalis + string.Empty;
                    if (kdvAlisOran.Contains("."))
                    {
                        kdvAlisOran = kdvAlisOran.Split(new char[] { '.' }).FirstOrDefault();
                    }
                    int kdvx;
                    var parsed = int.TryParse(kdvAlisOran,out kdvx);
                    if(!parsed) kdvx = 20;
                    hyStock.TAXINID= SingleSharedComplex.taxs.FirstOrDefault(x => Convert.ToInt32( x.TAXPER) == kdvx)?.ID;
                    hyStock.INKDV = SingleSharedComplex.taxs.FirstOrDefault(x=>x.ID == hyStock.TAXINID)?.TAXPER;
                    hyStock.TAXES = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == hyStock.TAXINID);
                    hyStock.TAXES1 = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == hyStock.TAXINID);
                }
                // This block runs after the input block. When both flags are "E", TAXES and TAXES1
                // end up holding the output tax entry.
                if ((diaStock.ov_kdv_oran_satis as string) == "E")
                {
                    string kdvSatisOran = diaStock.kdvalis + string.Empty;
                    if (kdvSatisOran.Contains("."))
                    {
                        kdvSatisOran = kdvSatisOran.Split(new char[] { '.' }).FirstOrDefault();
                    }
                    int kdvy;
                    var parsed = int.TryParse(kdvSatisOran, out kdvy);
                    if (!parsed) kdvy= 20;
                    hyStock.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => Convert.ToInt32(x.TAXPER) == kdvy)?.ID;
                    hyStock.OUTKDV = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == hyStock.TAXOUTID)?.TAXPER;
                    hyStock.TAXES = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == hyStock.TAXOUTID);
                    hyStock.TAXES1 = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == hyStock.TAXOUTID);
                }

                string birimKod = (diaStock.birimadi + string.Empty).ToUpper();
                // Two-letter codes map to unit names. For example, "kl" is upper-cased to "KL" and
                // becomes "KOLİ". Unknown or empty codes become "ADET", so the check below always
                // passes.
                birimKod = 
                birimKod == "TN"?"TON":
                  birimKod=="PK"?"PAKET":
                  birimKod=="KL"?"KOLİ":
                  birimKod=="GR"?"GRAM":
                  birimKod=="KG"?"KG":
                  birimKod=="MT"?"METRE":
                  birimKod=="M2"?"M2":
                  birimKod=="LT"?"LT":
                  birimKod=="M3"?"M3":
                  birimKod=="AD"?"ADET":
                  "ADET";
                if (!string.IsNullOrWhiteSpace(birimKod))
                {
                    // The lookup compares upper-cased unit names. If no unit matches, UNIT, CUNIT
                    // and UNITS stay null.
                    hyStock.UNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT.ToUpper() == birimKod)?.ID;
                    hyStock.CUNIT = SingleSharedComplex.units.FirstOrDefault(x => x.ID == hyStock.UNIT)?.UNIT;
                    hyStock.UNITS = SingleSharedComplex.units.FirstOrDefault(x => x.ID == hyStock.UNIT);
                }
                hyStocks.Add(hyStock);
            }
            return hyStocks;
        }
    }
}
