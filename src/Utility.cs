/*
 * Fills WinForms combo boxes from the enums, and splits a set of numbers into every combination of
 * the size a play type needs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NewEra2026LottoLibrary {
    public static class Utility {

        public static void CaricaIndiciMensili(ComboBox cmbMensili) {
            cmbMensili.Items.Clear();
            // Enum.GetValues returns members sorted by value, so Prima comes first and Ultima
            // last.
            foreach (Statiche.IndiceMensile indice in Enum.GetValues(typeof(Statiche.IndiceMensile)))
                cmbMensili.Items.Add(indice);
            cmbMensili.SelectedIndex = 0;
            // DropDownList limits the box to the listed items.
            cmbMensili.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public static void CaricaRuote(ComboBox cmbRuote) {
            cmbRuote.Items.Clear();
            foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota)))
                cmbRuote.Items.Add(ruota);
            cmbRuote.SelectedIndex = 0;
            cmbRuote.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Enumerates index combinations in lexicographic order, then maps each one to the numbers
        /// at those positions; duplicates in estratti are kept. Returns an empty list when there
        /// are no numbers, the type size is 0, or there are fewer numbers than the size.
        /// </summary>
        public static List<Numeri> GetCombinazioni (Numeri estratti, Statiche.TipoGiocata tipoPrevisione) {
            int numC = Statiche.OttieniNumeriDaTipoGiocata(tipoPrevisione);
            int tot = estratti.Items.Count;
            List<int[]> items= new List<int[]>();
            int[] posizioni = new int[numC];
            int[] posMaxSx = new int[numC];
            if (tot == 0)
                return new List<Numeri>();
            else if (numC == 0)
                return new List<Numeri>();
            else if (tot < numC)
                return new List<Numeri>();

            for (int i = 0; i < numC; i++) {
                posizioni[i] = i;
            }
            items.Add((int[])posizioni.Clone());

            for (int i = 0; i < numC; i++) {
                // The highest index each position may reach: with 4 numbers taken 2 at a time,
                // position 0 stops at 2 and position 1 at 3.
                posMaxSx[i] = (tot - numC) + i;
            }

            while (true) {
                //Get next position where a change is needed.
                bool isNextPosAvaible = false;
                int nextPos = -1;
                // Finds the rightmost position that can still advance; when none can, the last
                // combination has already been produced.
                for (int i = numC - 1; i >= 0; i--) {
                    if (i == numC - 1) {
                        if (posizioni[i] < posMaxSx[i]) {
                            isNextPosAvaible = true;
                            nextPos = i;
                            break;
                        }
                    } else {
                        if (posizioni[i] < posMaxSx[i] && posizioni[i] + 1 != posizioni[i + 1]) {
                            isNextPosAvaible = true;
                            nextPos = i;
                            break;
                        }
                    }
                }
                if (!isNextPosAvaible) {
                    break;
                }
                // After a position advances, the positions to its right restart just above it. For
                // 4 numbers in pairs the sequence is [0,1], [0,2], [0,3], [1,2], [1,3], [2,3], and
                // then the loop stops, giving six combinations.
                posizioni[nextPos]++;
                if (nextPos != numC - 1) {
                    for (int i = nextPos + 1; i < numC; i++) {
                        posizioni[i] = posizioni[i - 1] + 1;
                    }
                }
                items.Add((int[])posizioni.Clone());
            }
            List<Numeri> ret= new List<Numeri>();
            foreach (int[] item in items) {
                Numeri combinazione= new Numeri ();
                for (int index = 1; index <= item.Length; index++)
                    combinazione.Items.Add(estratti.Items[item[index - 1]]);
                ret.Add(combinazione);
            }
            return ret;
        }

    }
}
