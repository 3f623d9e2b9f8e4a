/*
 * Describes one play to check: its numbers, play type, wheels, first draw index and number of
 * draws, plus the results that VerificaPrevisione fills in. The display properties format these
 * values for lists.
 */
using System.Collections.Generic;


namespace NewEra2026LottoLibrary {
    public class SingolaPrevisione {
        private Statiche.TipoGiocata _tipoPrevisione;
        private int _indiceEstrazioneIniziale;
        private int _colpi;
        private TipoEsito _tipoEsito;
        private Numeri _numeriPrev= new Numeri();
        private List<Statiche.Ruota> _ruote = new List<Statiche.Ruota>();
        private Esiti _esiti = new Esiti();


        public Numeri NumeriPrevisione {
            get {
                return _numeriPrev;
            }
            set {
                _numeriPrev = value;
            }
        }

        public Statiche.TipoGiocata TipoPrevisione {
            get {
                return _tipoPrevisione;
            }
            set {
                _tipoPrevisione = value;
            }
        }

        public List<Statiche.Ruota> Ruote {
            get {
                return _ruote;
            }
            set {
                _ruote = value;
            }
        }


        /// <summary>
        /// A 1-based absolute draw index in the Archivio. VerificaPrevisioni checks draws from this
        /// index up to this index + Colpi - 1, stopping at the archive's end.
        /// </summary>
        public int indiceEstrazioneIniziale {
            get {
                return _indiceEstrazioneIniziale;
            }
            set {
                _indiceEstrazioneIniziale = value;
            }
        }

        public int Colpi {
            get {
                return _colpi;
            }
            set {
                _colpi = value;
            }
        }


        /// <summary>
        /// VerificaPrevisioni replaces this with a new Esiti on each run.
        /// </summary>
        public Esiti Esiti {
            get {
                return _esiti;
            }
            set {
                _esiti = value;
            }
        }
        
        /// <summary>
        /// Adds " in lunghetta" when the count of numbers differs from what the type needs, e.g.
        /// four numbers played as Ambo.
        /// </summary>
        public string DescrizioneGiocata {
            get {
                return Statiche.OttieniDescrizioneTipoGiocata(_tipoPrevisione, _numeriPrev)+ " ";
            }
        }

        public string DescrizioneNumeri {
            get {
                    
                // The numbers sorted and joined with ";", e.g. "3;7;".
                return _numeriPrev.Key;
            }
        }


        /// <summary>
        /// Each wheel code is followed by "-", so Bari and Napoli give "BA-NA-".
        /// </summary>
        public string DescrizioneRuote {
            get {
                string ret = "";
                foreach (Statiche.Ruota ruota in _ruote) {
                    ret += Statiche.OttieniDescrizioneBreveDaRuota(ruota)+"-";
                }
                return ret;
            }
        }
        
        public TipoEsito TipoEsito {
            get {
                return _tipoEsito;
            }
            set {
                _tipoEsito = value;
            }
        }

        /// <summary>
        /// Starts as Perdente; VerificaPrevisioni only ever changes it to Vincente.
        /// </summary>
        public SingolaPrevisione() {
            _tipoEsito = TipoEsito.Perdente;
         }
    }
}
