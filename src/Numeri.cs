/*
 * Holds a list of numbers with two ways to add to it: Aggiungi skips values already present,
 * AggiungiEstratto does not. Items exposes the live list, so callers can change it directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NewEra2026LottoLibrary {
    public class Numeri {
        private List<int> _items = new List<int>();
        public List<int> Items {
            get {
                return _items;
            }
        }
        public Numeri() {
            _items = new List<int>();
        }

        public Numeri(Numeri estratti) {
            _items= new List<int>();
            Aggiungi(estratti);
        }

        public void Azzera() {
            _items.Clear();
        }

        /// <summary>
        /// Skips values already present, including repeats inside estratti, so the copy constructor
        /// also drops duplicates.
        /// </summary>
        public void Aggiungi (Numeri estratti) {
            foreach (int est in estratti.Items)
                if (!_items.Contains(est))
                    _items.Add(est);
        }

        public void AggiungiEstratto (int estratto) {
            _items.Add(estratto);
        }

        /// <summary>
        /// The position is 1-based and is checked against MAX_ESTRATTI, not the list length; an
        /// index within that range but past Count throws from the list.
        /// </summary>
        public int OttieniEstratto(int indiceEstratto) {
            int ret= 0;
            if (indiceEstratto >= 1 && indiceEstratto <= Statiche.MAX_ESTRATTI)
                ret = _items[indiceEstratto - 1];
            else
                throw new Exception ("Indice estratto errato");
            return ret;
        }
        /// <summary>
        /// Sorts a copy so that the order of adding does not matter: {7, 3} gives "3;7;", and an
        /// empty list gives "".
        /// </summary>
        public string Key {
            get {
                List<int> items = new List<int>(_items);
                items.Sort();
                string ret = "";
                foreach (int i in items)
                    ret +=i.ToString()+ ";";
                return ret;
            }
        }
        /// <summary>
        /// True when every number in estratti is present here; an empty estratti gives true.
        /// </summary>
        public bool Contiene(Numeri estratti) {
            foreach (int est in estratti.Items) if (!_items.Contains(est))
                    return false;
            return true;
        }

    }
}
