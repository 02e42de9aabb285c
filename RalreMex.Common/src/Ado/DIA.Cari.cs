/*
 * Pulls account cards from an external service through a `Connector` built from
 * `SingleSharedComplex.config` and maps each one into a local `CARDS` object. Each listed card
 * costs a second `GetCard` call to fetch its address details, so requests run one after another,
 * N+1 in all. City IDs come from the shared `SingleSharedComplex.iller` list.
 */
using DiaLib;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common.Ado
{
    public partial class DIA
    {
        /// <summary>
        /// A null or whitespace filter fetches every card. Otherwise the filter goes to
        /// `GetCardsFiltered`. Returns null, not an empty list, when no external link is
        /// configured.
        /// </summary>
        public static async Task<List<CARDS>> Cari(string filter)
        {
            if (string.IsNullOrWhiteSpace(SingleSharedComplex.config.ExternalAppLink))
            {
                return null;
            }
            List<CARDS> hyCards = new List<CARDS>();
            Connector connector = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass,
                                                               SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            // Appending `string.Empty` turns a null setting into "", so a missing or non-numeric
            // company or term code makes `long.Parse` throw a `FormatException` before any request
            // is sent.
            connector.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp + string.Empty));
            connector.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm + string.Empty));

            var diaCards = string.IsNullOrWhiteSpace(filter)
                ? await connector.GetCards()
                : await connector.GetCardsFiltered(filter);

            foreach (dynamic diaCard in diaCards)
            {
                dynamic diaCardAddressInfo = await connector.GetCard(diaCard.carikartkodu + string.Empty);
                // Only the first entry of `m_adresler` is read, so every card needs at least one
                // address or this indexing fails at runtime.
                CARDS hyCard = new CARDS
                {
                    CODE = diaCard.carikartkodu + string.Empty,
                    NAME = diaCard.unvan + string.Empty,
                    OZELKOD = string.Empty,
                    VGN = diaCard.verginumarasi + string.Empty,
                    TCN = diaCard.tckimlikno + string.Empty,
                    ILGILI = diaCard.ilgili + string.Empty,
                    ULKE = 1,
                    TELEFON = diaCardAddressInfo.m_adresler[0].telefon1 + string.Empty,
                    TELEFON2 = diaCardAddressInfo.m_adresler[0].telefon2 + string.Empty,
                    ADRES = $"{diaCardAddressInfo.m_adresler[0].adres1} {diaCardAddressInfo.m_adresler[0].adres2}"
                };
                hyCard.FADRES = hyCard.ADRES;
                hyCard.FAX = diaCardAddressInfo.m_adresler[0].fax + string.Empty;
                hyCard.CEP = diaCardAddressInfo.m_adresler[0].ceptel + string.Empty;

                // `_key_sis_vergidairesi` is read as an object with a `kod` member only when it is
                // not a plain `long` value; otherwise `VD` stays unset.
                if (diaCardAddressInfo._key_sis_vergidairesi is long == false)
                {
                    hyCard.VD = diaCardAddressInfo._key_sis_vergidairesi.kod + string.Empty;
                }
                if (diaCardAddressInfo.m_adresler[0]._key_sis_sehirler is long == false)
                {
                    // The city name is matched case-insensitively against `iller`; with no match
                    // both `IL` and `IL_TABLE` stay null.
                    hyCard.IL = SingleSharedComplex.iller.FirstOrDefault(e => e.IL.ToLower() == (diaCardAddressInfo.m_adresler[0]["sehiradi"] + string.Empty).ToLower())?.ID;
                    hyCard.IL_TABLE = SingleSharedComplex.iller.FirstOrDefault(e => e.IL.ToLower() == (diaCardAddressInfo.m_adresler[0]["sehiradi"] + string.Empty).ToLower());
                }
                if (!string.IsNullOrWhiteSpace(diaCardAddressInfo.m_adresler[0].ilce))
                {
                    // `ILCE` is set to 0 and the district is carried by name in a new `ILCE_TABLE`
                    // that reuses the resolved city ID.
                    hyCard.ILCE = 0;
                    hyCard.ILCE_TABLE = new ILCE_TABLE()
                    {
                        IL = hyCard.IL,
                        ILCE = diaCardAddressInfo.m_adresler[0].ilce + string.Empty
                    };
                }
                hyCard.ACTIVE = 1;
                hyCard.MAIL = diaCard.eposta + string.Empty;
                hyCard.POSTCODE = diaCardAddressInfo.m_adresler[0].postakodu + string.Empty;
                hyCards.Add(hyCard);
            }
            return hyCards;
        }
    }
}
