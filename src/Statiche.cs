/*
 * Shared constants, enums and lookups: the count of numbers per wheel, the wheel list whose order
 * fixes the archive line layout, month positions, play types and their sizes, code and name
 * conversions for wheels, and a modal picker for a draw.
 */
using System;
using NewEra2026LottoLibrary.UserControls;
using System.Windows.Forms;
using System.Drawing;

namespace NewEra2026LottoLibrary {
    public static class Statiche {

        /// <summary>
        /// Read by the draw-line parser and by Numeri.OttieniEstratto. Both fields are static and
        /// writable, so changing them at run time changes how later lines are parsed.
        /// </summary>
        public static int MAX_ESTRATTI = 5;
        public static int MAX_NUMERI = 90;

        /// <summary>
        /// A wheel's ordinal sets its place in a draw line (six tokens per wheel) and the order in
        /// which Salva writes it, so reordering or adding a member changes the file format.
        /// </summary>
        public enum Ruota { Bari, Cagliari, Firenze, Genova, Milano, Napoli, Palermo, Roma, Torino, Venezia, Nazionale };

        /// <summary>
        /// Archivio's loader casts its 1-based count within the month to this type, so more than 19
        /// consecutive draws in one month yield an unnamed value. Ultima is 99 and is never
        /// produced by that count.
        /// </summary>
        public enum IndiceMensile {
            Prima = 1,
            Seconda = 2,
            Terza = 3,
            Quarta = 4,
            Quinta = 5,
            Sesta = 6,
            Settima = 7,
            Ottava = 8,
            Nona = 9,
            Decima = 10,
            Undicesima = 11,
            Dodicesima = 12,
            Tredicesima = 13,
            Quattordicesima= 14,
            Quindicesima = 15,
            Sedicesima = 16,
            Diciasettesima = 17,
            Diciottesima  = 18,
            Diciannovesima = 19,
            Ultima = 99
        };

        public enum TipoGiocata {
            Ambata,
            Ambata_determinata,
            Ambo,
            Ambetto,
            Terno,
            Quaterna,
            Cinquina
        };

        /// <summary>
        /// Inverse of OttieniDescrizioneBreveDaRuota. Matching is exact and case-sensitive, and any
        /// other string throws.
        /// </summary>
        public static Ruota OttieniRuotaDaDescrBreve (string descBreve) {
            switch (descBreve) {
                case "BA":
                    return Ruota.Bari;
                case "CA":
                    return Ruota.Cagliari;
                case "FI":
                    return Ruota.Firenze;
                case "GE":
                    return Ruota.Genova;
                case "MI":
                    return Ruota.Milano;
                case "NA":
                    return Ruota.Napoli;
                case "PA":
                    return Ruota.Palermo;
                case "RM":
                    return Ruota.Roma;
                case "TO":
                    return Ruota.Torino;
                case "VE":
                    return Ruota.Venezia;
                case "RN":
                    return Ruota.Nazionale;
                default:
                    throw new Exception("Decodica ruota impossibile");
            }
        }

        public static string OttieniDescrizioneBreveDaRuota (Ruota ruota) {
            switch (ruota) {
                case Ruota.Bari:
                    return "BA";
                case Ruota.Cagliari:
                    return "CA";
                case Ruota.Firenze:
                    return "FI";
                case Ruota.Genova:
                    return "GE";
                case Ruota.Milano:
                    return "MI";
                case Ruota.Napoli:
                    return "NA";
                case Ruota.Palermo:
                    return "PA";
                case Ruota.Roma:
                    return "RM";
                case Ruota.Torino:
                    return "TO";
                case Ruota.Venezia:
                    return "VE";
                case Ruota.Nazionale:
                    return "RN";
                // Reached only by a value cast from an int that is not an enum member.
                default:
                    throw new Exception ("Decodica ruota impossibile");
            }
        }

        public static string OttieniDescrizioneDaRuota(Ruota ruota) {
            switch (ruota) {
                case Ruota.Bari:
                    return "Bari";
                case Ruota.Cagliari:
                    return "Cagliari";
                case Ruota.Firenze:
                    return "Firenze";
                case Ruota.Genova:
                    return "Genova";
                case Ruota.Milano:
                    return "Milano";
                case Ruota.Napoli:
                    return "Napoli";
                case Ruota.Palermo:
                    return "Palermo";
                case Ruota.Roma:
                    return "Roma";
                case Ruota.Torino:
                    return "Torino";
                case Ruota.Venezia:
                    return "Venezia";
                case Ruota.Nazionale:
                    return "Nazionale";
                default:
                    throw new Exception ("Decodica ruota impossibile");
            }
        }

        /// <summary>
        /// Shows the dialog modally at location; the Manual start position is what makes Left and
        /// Top take effect. It returns EstrazioneSelezionata on OK and null on any other result,
        /// and the form is disposed on exit.
        /// </summary>
        public static EstrazioneData SelezionaEstrazione (Point location, string title, Archivio archivio, EstrazioneData estrazione) {
            using (FormArchivioLight formArchivioLight = new FormArchivioLight(archivio, estrazione)) {
                formArchivioLight.StartPosition = FormStartPosition.Manual;
                formArchivioLight.Left = location.X;
                formArchivioLight.Top = location.Y;
                formArchivioLight.Text = title;
                if (formArchivioLight.ShowDialog() == DialogResult.OK)
                    return formArchivioLight.EstrazioneSelezionata;
                else
                    return null;
            }
        }

        /// <summary>
        /// How many numbers one combination of this type holds. GetCombinazioni splits the played
        /// numbers into groups of this size, and a value not matched here gives 0 and so no groups.
        /// </summary>
        public static int OttieniNumeriDaTipoGiocata(Statiche.TipoGiocata tipoGiocata) {
            switch (tipoGiocata) {
                case Statiche.TipoGiocata.Ambata:
                    return 1;
                case Statiche.TipoGiocata.Ambo:
                    return 2;
                case Statiche.TipoGiocata.Terno:
                    return 3;
                case Statiche.TipoGiocata.Quaterna:
                    return 4;
                case Statiche.TipoGiocata.Cinquina:
                    return 5;
                case Statiche.TipoGiocata.Ambata_determinata: 
                    return 1;
                case Statiche.TipoGiocata.Ambetto:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Names the type and adds " in lunghetta" when the played count differs from that size: a
        /// Terno with five numbers gives "Terno in lunghetta". estratti must not be null.
        /// </summary>
        public static string OttieniDescrizioneTipoGiocata(Statiche.TipoGiocata tipoGiocata, Numeri estratti) {
            string ret = "";
            switch (tipoGiocata) {
                case Statiche.TipoGiocata.Ambata:
                    ret = "Ambata";
                    break;
                case Statiche.TipoGiocata.Ambo:
                    ret = "Ambo";
                    break;
                case Statiche.TipoGiocata.Terno:
                    ret = "Terno";
                    break;
                case Statiche.TipoGiocata.Quaterna:
                    ret = "Quaterna";
                    break;
                case Statiche.TipoGiocata.Cinquina:
                    ret = "Cinquina";
                    break;
                case Statiche.TipoGiocata.Ambata_determinata:
                    ret = "Ambata det.";
                    break;
                case Statiche.TipoGiocata.Ambetto:
                    ret = "Ambetto";
                    break;
                default:
                    ret = "???";
                    break;
            }
            if (estratti.Items.Count != Statiche.OttieniNumeriDaTipoGiocata(tipoGiocata))
                ret += " in lunghetta";
            return ret;
        }
        /// <summary>
        /// Display text for a TipoEsito; any value other than the three named gives "???".
        /// </summary>
        public static string OttieniDescrizioneTipoEsito(NewEra2026LottoLibrary.TipoEsito tipoEsito) {
            switch (tipoEsito) {
                case TipoEsito.InGioco:
                    return "In gioco";
                case TipoEsito.Perdente:
                    return "Perdente";
                case TipoEsito.Vincente:
                    return "Vincente";
                default:
                    return "???";
            }
        }

}

}
