/*
 * Plain data for summing rules: a SingolaRegolaSommativa names a wheel, a position on it and a
 * fixed value, and a RegolaSommativa groups several of them under integer keys. No arithmetic
 * happens here.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class SingolaRegolaSommativa {
        private Statiche.Ruota _ruota1;
        private int _posizione;
        private int _fisso;

        public Statiche.Ruota Ruota1 {
            get {
                return _ruota1;
            }
            set {
                _ruota1 = value;
            }
        }

        public int Fisso {
            get {
                return _fisso;
            }
            set {
                _fisso = value;
            }
        }

        public int Posizione {
            get {
                return _posizione;
            }
            set {
                _posizione = value;
            }
        }

        /// <summary>
        /// Stores the three values as given; posizione is not range-checked.
        /// </summary>
        public SingolaRegolaSommativa(Statiche.Ruota ruota, int posizione, int fisso) {
            _ruota1 = ruota;
            _posizione = posizione;
            _fisso = fisso;
        }
    }

    public class RegolaSommativa {
        private Dictionary<int, SingolaRegolaSommativa> _regole= new Dictionary<int, SingolaRegolaSommativa>();
        /// <summary>
        /// The setter stores the caller's dictionary itself, so later changes made through either
        /// reference are shared.
        /// </summary>
        public Dictionary<int, SingolaRegolaSommativa> Regole {
            get {
                return _regole;
            }
            set {
                _regole = value;
            }
        }
    }
}
