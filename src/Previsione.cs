using System;
using System.Collections.Generic;

namespace NewEra2026LottoLibrary
{
    /// <summary>
    /// classe che identifica la Previsione sullo stato d'uscita di un dato
    /// raccolta di giocate in unico blocco giocata multipla
    /// </summary>
    public class Previsione
    {
        private List<SingolaPrevisione> _items = new List<SingolaPrevisione>();

        public List<SingolaPrevisione> Items { get => _items; set => _items = value; }

        public string Descrizione
        {
            get {
                String sRtn = "";
                foreach (var item in _items) sRtn += item.DescrizioneGiocata + ";" + item.DescrizioneNumeri + ";" + item.DescrizioneRuote;
                return sRtn;
            }
        }
        /// <summary>
        /// rappresenta il tipo di esito della previsione
        /// </summary>
        public TipoEsito TipoEsito {
            get {
                // Any winning bet makes the whole forecast winning even if other bets are still
                // pending, so this loop must run before the in-play check.
                foreach (var item in _items) if (item.TipoEsito == TipoEsito.Vincente) return TipoEsito.Vincente;
               foreach (var item in _items) if (item.TipoEsito == TipoEsito.InGioco) return TipoEsito.InGioco;
                // Losing is the fallback, and it is also what an empty list of bets returns.
                return TipoEsito.Perdente;
            }
        }
    }
}
