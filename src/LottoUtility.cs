/*
 * Arithmetic on the 1 to 90 lotto range: cyclic sums and differences, distances, and derived
 * numbers such as reversed digits, diametral values and the figure. Every function only returns a
 * value except Normalizza, which rewrites the Numeri it is given in place. None of them rejects
 * values outside 1 to 90; GetFigura returns 0 for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NewEra2026LottoLibrary {
    public static class LottoUtility {

        /// <summary>
        /// Keeps the first copy of each number in order, then replaces each repeat with the next
        /// higher number not yet present, counting up without wrapping at 90. For 5, 5, 6 the
        /// second 5 tries 6, which is taken, and becomes 7, giving 5, 6, 7.
        /// </summary>
        public static void Normalizza(Numeri numeri) {
            Numeri nuovi = new Numeri();
            List<int> toDel= new List<int>();
            foreach (int num in numeri.Items)
                if (!nuovi.Items.Contains(num))
                    nuovi.Items.Add(num);
                else
                    toDel.Add(num);
            foreach (int num in toDel) {
                int nwNum = num;
                while (true) {
                    nwNum++;
                    if (!nuovi.Items.Contains(nwNum)) {
                        nuovi.Items.Add(nwNum);
                        break;
                    }
                }
            }
            // The list is cleared and refilled rather than replaced, so callers holding this same
            // Numeri see the result.
            numeri.Items.Clear();
            numeri.Aggiungi(nuovi);
        }


        /// <summary>
        /// Wraps sums past 90: 50 + 60 = 110 gives 20, and 45 + 45 stays 90, so positive inputs
        /// give 1 to 90.
        /// </summary>
        public static int Somma90(int numero1, int numero2) {
            int ret = numero1 + numero2;
            while (ret > 90)
                ret -= 90;
            return ret;
        }

        /// <summary>
        /// Counts forward from numero1 to numero2 round the 90 cycle: (10, 3) gives -7 and then 83;
        /// equal numbers give 90, not 0.
        /// </summary>
        public static int Differenza90(int numero1, int numero2) {
            int ret = numero2 - numero1;
            if (ret <= 0)
                ret += 90;
            return ret;
        }

        /// <summary>
        /// Plain absolute difference, the same result as GetDistanza.
        /// </summary>
        public static int DifferenzaNovanta (int num1, int num2) {
            return Math.Abs(num1 - num2);
        }

        /// <summary>
        /// Shortest way round the 90 cycle, at most 45: (3, 80) gives 77 and then 13.
        /// GetDistanzaCiclometrica returns the same values.
        /// </summary>
        public static int DifferenzaNovantaCiclometrica(int num1, int num2) {
            int ret = Math.Abs(num1 - num2);
            if (ret > 45)
                ret = 90 - ret;
            return ret;
        }

        /// <summary>
        /// Works on the two-digit form. Multiples of ten give their tens digit (10 gives 1, 90
        /// gives 9). Doubles give the tens digit then 9 (22 gives 29). Numbers ending in 9 give the
        /// tens digit twice (39 gives 33). Any other number swaps its digits: 23 gives 32, 5 read
        /// as "05" gives 50, and 9 gives 90.
        /// </summary>
        static public int GetVertibile(int numero) {
            int ret= 0;
            string ns = numero.ToString("00");
            if (numero <= 9) {
                ret = Convert.ToInt32(ns + "0");
            }
            switch (numero)  {
                case 10:
                case 20:
                case 30:
                case 40:
                case 50:
                case 60:
                case 70:
                case 80:
                case 90:
                    ret = Convert.ToInt16(ns [0].ToString());
                    break;
                case 11:
                case 22:
                case 33:
                case 44:
                case 55:
                case 66:
                case 77:
                case 88:
                    ret = Convert.ToInt16(ns[0].ToString() + "9");
                    break;
                case 19:
                case 29:
                case 39:
                case 49:
                case 59:
                case 69:
                case 79:
                case 89:
                    ret = Convert.ToInt16(ns[0].ToString() + ns[0].ToString());
                    break;
                default:
                    ret = Convert.ToInt16(ns[1].ToString() + ns[0].ToString());
                    break;
            }
            return ret;
        }

        //Se il numero <= 45 +45 altrimenti -45
        static public int GetDiametrale (int numero) {
            // For example, 30 gives 75, 45 gives 90 and 60 gives 15.
            int ret= 0;
            if (numero <= 45) { 
                ret = numero + 45;
            } else
                ret = numero - 45;
            return ret;
        }
        /// <summary>
        /// Moves by 5 inside the number's decade. 1 to 9 and 90 count as one decade: 90 gives 5, 5
        /// gives 90, 1 to 4 go up (3 gives 8) and 6 to 9 go down (7 gives 2).
        /// </summary>
        static public int GetDiametraleDecina(int numero) {
            int ret = 0;
            if (numero<=9 || numero==90) {
                if (numero == 90)
                    ret = 5;
                else if (numero == 5)
                    ret = 90;
                else if (numero < 5)
                    ret = numero + 5;
                else
                    ret = numero - 5;

            } else {
                // For example, 27: 27+5=32 goes past 29, so the result is 22.
                int decina= numero / 10;
                // decina*10 + 9 is the last member of the decade, 89 for 84, so 84 gives 89 while
                // 85 gives 80.
                if (numero+5 <= (decina*10 +9))
                    ret = numero + 5;
                else
                    ret = numero - 5;
            }
            return ret;
        }

        static public int GetDistanzaCiclometrica(int numero1, int numero2) {
            int ret = 0;
            if (numero1 >= numero2)
                ret = numero1 - numero2;
            else
                ret = numero2 - numero1;
            if (ret > 45)
                ret = 90 - ret;
            return ret;
        }

        static public int GetDistanza(int numero1, int numero2) {
            return Math.Abs(numero1 - numero2);
        }

        /// <summary>
        /// Maps each number to 1 to 9 by summing its digits until one digit is left (47 gives 11,
        /// then 2; 90 gives 9), the same as (n - 1) mod 9 + 1. Anything outside 1 to 90, including
        /// 0, gives 0.
        /// </summary>
        static public int GetFigura(int numero) {
            int ret = 0;
            switch (numero) {
                case 1:
                case 10:
                case 19:
                case 28:
                case 37:
                case 46:
                case 55:
                case 64:
                case 73:
                case 82:
                    ret = 1;
                    break;
                case 2:
                case 11:
                case 20:
                case 29:
                case 38:
                case 47:
                case 56:
                case 65:
                case 74:
                case 83:
                    ret = 2;
                    break;
                case 3:
                case 12:
                case 21:
                case 30:
                case 39:
                case 48:
                case 57:
                case 66:
                case 75:
                case 84:
                    ret = 3;
                    break;
                case 4:
                case 13:
                case 22:
                case 31:
                case 40:
                case 49:
                case 58:
                case 67:
                case 76:
                case 85:
                    ret = 4;
                    break;
                case 5:
                case 14:
                case 23:
                case 32:
                case 41:
                case 50:
                case 59:
                case 68:
                case 77:
                case 86:
                    ret = 5;
                    break;
                case 6:
                case 15:
                case 24:
                case 33:
                case 42:
                case 51:
                case 60:
                case 69:
                case 78:
                case 87:
                    ret = 6;
                    break;
                case 7:
                case 16:
                case 25:
                case 34:
                case 43:
                case 52:
                case 61:
                case 70:
                case 79:
                case 88:
                    ret = 7;
                    break;
                case 8:
                case 17:
                case 26:
                case 35:
                case 44:
                case 53:
                case 62:
                case 71:
                case 80:
                case 89:
                    ret = 8;
                    break;
                case 9:
                case 18:
                case 27:
                case 36:
                case 45:
                case 54:
                case 63:
                case 72:
                case 81:
                case 90:
                    ret = 9;
                    break;
            }
            return ret;
        }

    }
}
