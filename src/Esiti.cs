/*
 * Collects the Esito records built when a prediction is checked, and joins their descriptions into
 * one summary string.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class Esiti {
        private List<Esito> _items;
        public Esiti() {
            _items= new List<Esito>();
        }
        /// <summary>
        /// Each description already ends in a space, so two hits give e.g. "Ambo ; Ambo ; ", and an
        /// empty list gives "".
        /// </summary>
        public string TipoEsito {
            get {
                string ret = "";
                foreach (Esito esito in _items)
                    ret += esito.Descrizione + "; ";
                return ret;
            }
        }

        public List<Esito> Items { 
            get {
                return _items;
            }
            set {
                _items = value;
            }
        }
        public void Add (Esito esito) {
            _items.Add(esito);
        }
    }
}
