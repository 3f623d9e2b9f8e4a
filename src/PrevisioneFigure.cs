/*
 * Maps integer keys to PrevisioneFigura entries; the setter replaces the whole dictionary, so
 * references to the old one no longer reflect it.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class PrevisioneFigure {
        public Dictionary<int, PrevisioneFigura> PrevisioneFigura  {
            get {
                return _previsioniFigure;
            }
            set{ 
                _previsioniFigure = value;
            }
        }

        private Dictionary<int, PrevisioneFigura> _previsioniFigure = new Dictionary<int, PrevisioneFigura>();
    }
}
