/*
 * Records one hit: the draw and wheel where it came out, the play type, the full set of played
 * numbers, the matched combination, and how many draws after the start it came. VerificaPrevisioni
 * fills every property. Giocati and Estratti get fresh copies, while Estrazione and
 * EstrazioneRuota point to the archive's own objects.
 */
namespace NewEra2026LottoLibrary {
    public class Sortita {
        private EstrazioneData _estrazioneData;
        private EstrazioneRuota _estrazioneRuota;
        private Statiche.TipoGiocata _tipoGiocata;
        private Numeri _estratti;
        private int _colpi;
        private Numeri _giocati;

        public EstrazioneData Estrazione {
            get {
                return _estrazioneData;
            }
            set {
                _estrazioneData = value;
            }
        }

        public EstrazioneRuota EstrazioneRuota {
            get {
                return _estrazioneRuota;
            }
            set {
                _estrazioneRuota = value;
            }
        }

        public Statiche.TipoGiocata TipoGiocata {
            get {
                return _tipoGiocata;
            }
            set {
                _tipoGiocata = value;
            }
        }

        public Numeri Estratti {
            get {
                return _estratti;
            }
            set {
                _estratti = value;
            }
        }

        public Numeri Giocati {
            get {
                return _giocati;
            }
            set {
                _giocati = value;
            }
        }


        /// <summary>
        /// 1 means the first draw checked, the one at indiceEstrazioneIniziale itself.
        /// </summary>
        public int Colpi {
            get {
                return _colpi;
            }
            set {
                _colpi = value;
            }
        }


    }
}
