using System;
using System.IO;
using System.Linq;

namespace NewEra2026LottoLibrary.Tests {
    /// <summary>
    /// Archive files for the tests: ISO dates, so that Carica reads them in any culture.
    /// </summary>
    static class Dati {
        /// <summary>
        /// One draw line. Wheel r holds primo + r*5 .. primo + r*5 + 4, written out of order
        /// (+0, +3, +1, +4, +2), so that a test sees the draw order.
        /// </summary>
        public static string Riga(string data, int primo) {
            string riga = data;
            foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota))) {
                riga += ";" + Statiche.OttieniDescrizioneBreveDaRuota(ruota);
                for (int i = 0; i < 5; i++)
                    riga += ";" + (primo + (int)ruota * 5 + i * 3 % 5).ToString();
            }
            return riga;
        }

        public static string ScriviArchivio(params string[] righe) {
            string percorso = Path.GetTempFileName();
            File.WriteAllLines(percorso, new[] { righe.Length.ToString() }.Concat(righe));
            return percorso;
        }

        /// <summary>
        /// Four draws across a change of year and two changes of month; the newest is on day 5.
        /// </summary>
        public static Archivio Carica() {
            Archivio archivio = new Archivio(ScriviArchivio(
                Riga("2025-12-29", 1), Riga("2026-01-08", 11), Riga("2026-01-10", 21), Riga("2026-02-05", 31)));
            archivio.Carica();
            return archivio;
        }
    }
}
