/*
 * Plain data pairing a figure value with summing rules stored under integer keys; nothing is
 * computed here.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class PrevisioneFigura {
        private int _figura;
        private Dictionary<int, RegolaSommativa> _regoleSommative= new Dictionary<int, RegolaSommativa>();

        public int Figura {
            get {
                return _figura;
            }
            set {
                _figura = value;
            }
        }

        public Dictionary<int, RegolaSommativa> RegoleSommative {
            get {
                return _regoleSommative;
            }
            set {
                _regoleSommative = value;
            }
        }

    }
}
