/*
 * Checks each prediction against the archive: for each of its Colpi draws from the starting index,
 * on each chosen wheel, every combination of the played numbers found entirely among that wheel's
 * numbers becomes an Esito and marks the prediction Vincente.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class VerificaPrevisione {

        public void VerificaPrevisioni (Archivio archivio, Previsione previsione) {
            foreach (SingolaPrevisione singolaPrevisione in previsione.Items) {
                // Discards results from any earlier run before new ones are recorded.
                singolaPrevisione.Esiti = new Esiti();
                List<Numeri> combinazioneNumeri = Utility.GetCombinazioni(singolaPrevisione.NumeriPrevisione, singolaPrevisione.TipoPrevisione);
                for (int r= 1; r <= singolaPrevisione.Colpi; r++) {
                    int indiceRicerca = singolaPrevisione.indiceEstrazioneIniziale + r - 1;
                    // Stops at the archive's end, so fewer than Colpi draws may be checked; a
                    // Colpi of 0 checks none.
                    if (indiceRicerca > archivio.NumeroEstrazioni)
                        break;
                    EstrazioneData estraz = archivio.OttieniEstrazioneDiIndice(indiceRicerca);
                    if (estraz != null) {
                        foreach (Statiche.Ruota ruota in singolaPrevisione.Ruote) {
                            foreach (Numeri nesito in combinazioneNumeri) {
                                EstrazioneRuota estRuota = estraz.OttieniEstrazioneRuota(ruota);
                                if (estRuota == null)
                                    continue;
                                // One Esito per combination, wheel and draw: an Ambo on 1, 2, 3
                                // with all three drawn on one wheel gives three Esiti for that
                                // draw.
                                if (estRuota.Estratti.Contiene(nesito)) {
                                    Esito esito = new Esito ();
                                    esito.Sortita = new Sortita();
                                    esito.Sortita.TipoGiocata = singolaPrevisione.TipoPrevisione;
                                    esito.Sortita.Giocati = new Numeri   ( singolaPrevisione.NumeriPrevisione);
                                    esito.Sortita.Estratti = new Numeri (nesito);
                                    esito.Sortita.Colpi = r;
                                    esito.Sortita.Estrazione  = estraz;
                                    esito.Sortita.EstrazioneRuota = estRuota;
                                    singolaPrevisione.Esiti.Add(esito);
                                    singolaPrevisione.TipoEsito = TipoEsito.Vincente;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
