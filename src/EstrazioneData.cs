/*
 * Holds one draw: its date, its place in the archive and the five numbers of each wheel, read from
 * and written to one semicolon-separated line. The constructor parses that line and Salva writes
 * the same layout back, so the two must change together. Archivio's loader fills IndiceAssoluto,
 * IndiceMensile and UltimaDelMese after parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NewEra2026LottoLibrary {
    public class EstrazioneData {
        private DateTime _data;
        private Statiche.IndiceMensile _indiceMensile;
        private int _indiceAnnuale;
        private int _indiceAssoluto;
        private bool _ultimaDelMese;
        /// <summary>
        /// One entry per wheel, keyed by Statiche.Ruota; the line constructor adds an entry for
        /// every enum value.
        /// </summary>
        private Dictionary<Statiche.Ruota, EstrazioneRuota> _estrazioniRuota= new Dictionary<Statiche.Ruota, EstrazioneRuota>();

        public DateTime DataEstrazione {
            get {
                return _data;
            }
            set {
                _data = value;
            }
        }

        public int IndiceAssoluto {
            get {
                return _indiceAssoluto;
            }
            set {
                _indiceAssoluto = value;
            }
        }

        public Statiche.IndiceMensile IndiceMensile {
            get {
                return _indiceMensile;
            }
            set {
                _indiceMensile = value;
            }
        }

        public int IndiceAnnuale {
            get {
                return _indiceAnnuale;
            }
            set {
                _indiceAnnuale = value;
            }
        }

        /// <summary>
        /// Archivio's loader sets this on a draw when the next one falls in a different month, and
        /// on the archive's final draw when its day is 25 or later.
        /// </summary>
        public bool UltimaDelMese {
            get {
                return _ultimaDelMese;
            }
            set {
                _ultimaDelMese = value;
            }
        }

        public string DescrizioneCompleta {
            get {
                // A draw with index 12 that is third in its month gives "Nr. 12 del <short date>
                // (3°)".
                return "Nr. " + _indiceAssoluto.ToString()+ " del " + _data.ToShortDateString()+" ("+((int)_indiceMensile).ToString()+"°)" ;
            }
        }

        /// <summary>
        /// After the date, each wheel takes six tokens: its code, then five numbers. Number i of
        /// wheel r is token 2 + r*6 + i - 1, so Bari reads tokens 2 to 6 and Cagliari 8 to 12. The
        /// code tokens are skipped, not checked. A short line throws IndexOutOfRangeException and a
        /// non-number throws FormatException.
        /// </summary>
        public EstrazioneData(string line) {
            string[] tokens = line.Split(';');
            // Parsed with the current culture, as Salva writes it, so a file reads back only under
            // the same culture settings.
            _data = Convert.ToDateTime (tokens[0]);
            foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota))) {
                EstrazioneRuota estRuota = new EstrazioneRuota(ruota);
                List<int> numeri = new List<int>();
                for (int i= 1; i <= Statiche.MAX_ESTRATTI ; i++) {
                    int pos = 2+ ((int)ruota)* 6 + i - 1;
                    int n = Convert.ToInt16(tokens[pos]);
                    numeri.Add(n);
                }
                estRuota.AggiungiEstratti(numeri);
                _estrazioniRuota.Add(ruota, estRuota);
            }
        }

        /// <summary>
        /// Numbers are written through Numeri.Key, which sorts them, so after a reload a wheel's
        /// numbers come back in ascending order rather than draw order. A wheel missing from the
        /// dictionary writes its code with no numbers.
        /// </summary>
        public void Salva(StreamWriter sw) {
            string line = _data.ToShortDateString() + ";";
            foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota))) {
                Numeri estratti;
                EstrazioneRuota estRuota;
                _estrazioniRuota.TryGetValue(ruota, out estRuota);
                if (estRuota == null)
                    estratti = new Numeri();
                else
                    estratti = estRuota.Estratti;
                line += Statiche.OttieniDescrizioneBreveDaRuota(ruota) + ";"+estratti.Key;
            }
            sw.WriteLine( line );
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if this wheel is already present.
        /// </summary>
        public void AggiungiEstrazioneRuota(EstrazioneRuota estrazioneRuota) {
            _estrazioniRuota.Add(estrazioneRuota.Ruota, estrazioneRuota);
        }

        /// <summary>
        /// Returns null when the wheel is absent.
        /// </summary>
        public EstrazioneRuota OttieniEstrazioneRuota(Statiche.Ruota ruota) {
            EstrazioneRuota ret = null;
            _estrazioniRuota.TryGetValue(ruota, out ret);
            return ret;
        }
    }
}
