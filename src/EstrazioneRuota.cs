/*
 * Pairs one wheel with the numbers drawn on it.
 */
using System.Collections.Generic;

namespace NewEra2026LottoLibrary {
    public class EstrazioneRuota {
        public Statiche.Ruota Ruota {
            get {
                return _ruota;
            }
            set {
                _ruota = value;
            }
        }

        public Numeri Estratti {
            get {
                return _estratti;
            }
        }


        private Numeri _estratti = new Numeri();
        private Statiche.Ruota _ruota= Statiche.Ruota.Bari;

        public EstrazioneRuota(Statiche.Ruota ruota) {
            _ruota = ruota;
            _estratti = new Numeri();
        }

        /// <summary>
        /// Swaps in a new Numeri object instead of clearing the old one, so a reference taken
        /// earlier from Estratti keeps the old numbers. Duplicates and order are kept as given.
        /// </summary>
        public void AggiungiEstratti (List<int> estratti) {
            _estratti = new Numeri();
            _estratti.Azzera();
            foreach (int est in estratti)
                _estratti.AggiungiEstratto(est);
        }
    } 
}
