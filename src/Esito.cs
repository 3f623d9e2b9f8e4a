/*
 * Wraps one Sortita, a matching combination, and describes it by its play type and the played
 * numbers.
 */
namespace NewEra2026LottoLibrary {
    public class Esito {
        private Sortita _sortita;
        public Sortita Sortita {
            get {
                return _sortita;
            }
            set {
                _sortita = value;
            }
        }
        /// <summary>
        /// Needs Sortita.Giocati to be set first; " in lunghetta" is added when more numbers were
        /// played than the type needs.
        /// </summary>
        public string Descrizione {
            get {
                return Statiche.OttieniDescrizioneTipoGiocata(_sortita.TipoGiocata, _sortita.Giocati)+ " ";
            }
        }

        public Esito() { _sortita = new Sortita(); }

    }
}
