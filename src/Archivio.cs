using NewEra2026LottoLibrary.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;

namespace NewEra2026LottoLibrary {
    /// <summary>
    /// Archive of draws, keyed both by draw date and by a 1-based load position. Both maps are
    /// filled together in Carica, so NumeroEstrazioni also bounds the valid indices.
    /// </summary>
    public class Archivio {
        public int NumeroEstrazioni {
            get {
                return _estrazioni.Count;
            }
        }

        public string Filename {
            get {
                return _archivioNomeFile;
            }
        }

        private Dictionary<DateTime, EstrazioneData> _estrazioni= new Dictionary<DateTime, EstrazioneData>();
        private Dictionary<int, DateTime> _indiciEstrazioni = new Dictionary<int, DateTime>();
        private string _archivioNomeFile= "";
        public Archivio(string ArchivioFileName) {
            _archivioNomeFile += ArchivioFileName;
        }
        /// <summary>
        /// Expects a first line with the draw count, then one line per draw in chronological order,
        /// because month changes are found by comparing each draw with the one before it. A
        /// duplicate date makes Add throw, and any failure is swallowed, leaving whatever was
        /// loaded up to that point.
        /// </summary>
        public void Carica() {
            StreamReader sr = null;
            try {
                sr= new StreamReader(_archivioNomeFile);
                string line = sr.ReadLine();
                // Convert.ToInt16 limits the count to 32767, and a null first line gives zero
                // draws.
                int numEst = Convert.ToInt16(line);
                _estrazioni.Clear();
                _indiciEstrazioni.Clear();
                int indiceMensile = 0;
                int indiceMese = 0;
                EstrazioneData dataRiferimento = null;
                for (int ie = 1; ie <= numEst; ie++) {
                    line = sr.ReadLine();
                    EstrazioneData data = new EstrazioneData(line);
                    // When the month changes, the previous draw is flagged as the last of its
                    // month and the in-month counter restarts. Comparing only Month means two
                    // consecutive draws in the same month of different years are treated as one
                    // month.
                    if (data.DataEstrazione.Month != indiceMese) {
                        indiceMese = data.DataEstrazione.Month;
                        indiceMensile = 0;
                        if (dataRiferimento != null)
                            dataRiferimento.UltimaDelMese = true;
                    }
                    indiceMensile++;
                    data.IndiceAssoluto = ie;
                    data.IndiceMensile = (Statiche.IndiceMensile)indiceMensile;
                    _estrazioni.Add(data.DataEstrazione, data);
                    _indiciEstrazioni.Add(ie, data.DataEstrazione);
                    dataRiferimento = data;
                }
                sr.Close();
                // With zero draws this returns null and the next line throws, which the catch then
                // hides.
                EstrazioneData lastData = OttieniEstrazioneDiIndice(_estrazioni.Count);
                // The newest draw has no successor to close its month, so day 25 or later counts
                // as month end.
                if (lastData.DataEstrazione.Day >= 25)
                    lastData.UltimaDelMese = true;
            } catch (Exception) { 
            } finally {
                if (sr != null)
                    sr.Close();
            }
        }
        /// <summary>
        /// Writes the count first, matching what Carica reads. Each draw is written in dictionary
        /// enumeration order. The lines go to a file beside the archive's, which replaces it only
        /// once complete, so a failed write leaves the archive's file as it was and reaches the
        /// caller.
        /// </summary>
        public void Salva() {
            StreamWriter sw = null;
            try {
                sw = new StreamWriter(NomeFileTemporaneo);
                sw.WriteLine( _estrazioni.Count.ToString());
                foreach (DateTime dt in _estrazioni.Keys) {
                    EstrazioneData ed = _estrazioni[dt];
                    ed.Salva(sw);
                }
                sw.Close();
                SostituisciFile();
            } finally { 
                if (sw != null)
                    sw.Close();
            }
            
        }

        /// <summary>
        /// Where Salva and Aggiorna write before SostituisciFile puts the file in the archive's place.
        /// </summary>
        string NomeFileTemporaneo {
            get {
                return _archivioNomeFile + ".tmp";
            }
        }

        void SostituisciFile() {
            if (File.Exists(_archivioNomeFile))
                File.Replace(NomeFileTemporaneo, _archivioNomeFile, null);
            else
                File.Move(NomeFileTemporaneo, _archivioNomeFile);
        }

        /// <summary>
        /// Reads the draws file published at url (http:// or file://, in the layout Carica reads),
        /// writes it as this archive's file and loads it. The text is read before anything is
        /// written, and it replaces the archive's file as Salva does, so an address that cannot be
        /// read, or a failed write, leaves the archive and its file as they were and reaches the
        /// caller.
        /// </summary>
        public void Aggiorna(string url) {
            string testo;
            using (WebClient client = new WebClient())
                testo = client.DownloadString(url);
            File.WriteAllText(NomeFileTemporaneo, testo);
            SostituisciFile();
            Carica();
        }


        /// <summary>
        /// Takes a 1-based index. Anything outside 1..NumeroEstrazioni gives null, and a fractional
        /// decimal is truncated by the int cast.
        /// </summary>
        public EstrazioneData OttieniEstrazioneDiIndice(decimal indiceEstrazione) {
            EstrazioneData ret = null;
            if (indiceEstrazione >= 1 && indiceEstrazione <= _indiciEstrazioni.Count) {
                DateTime dateTime;
                _indiciEstrazioni.TryGetValue((int)indiceEstrazione, out dateTime);
                _estrazioni.TryGetValue(dateTime, out ret);
                return ret;
            } else
                return null;
        }

        /// <summary>
        /// Returns the first draw whose date is on or after the requested date, scanning in key
        /// order, which is load order. If no draw is that late, it falls back to the newest draw,
        /// or null when the archive is empty.
        /// </summary>
        public EstrazioneData OttieniEstrazioneDel(DateTime dataEstrazione) {
            EstrazioneData ret = null;
            DateTime key= DateTime.MinValue;
            foreach (DateTime dateTime in _estrazioni.Keys) {
                if (dateTime >= dataEstrazione) {
                    key= dateTime;
                    break;
                }
            }
            if (key> DateTime.MinValue)
                _estrazioni.TryGetValue(key, out ret);
            else
                ret= OttieniEstrazioneDiIndice(_estrazioni.Count);
            return ret;
        }
    }
}
