/*
 * Checks LottoUtility's arithmetic on 1 to 90, Numeri's position, key and containment rules, and
 * Utility.GetCombinazioni, through worked cases chosen at the wrap-around and out-of-range edges.
 */
using System;
using System.Linq;
using Xunit;

namespace NewEra2026LottoLibrary.Tests {
    public class RegoleTest {
        /// <summary>
        /// Builds Numeri through AggiungiEstratto, keeping the given order.
        /// </summary>
        static Numeri Numeri(params int[] numeri) {
            Numeri ret = new Numeri();
            foreach (int n in numeri)
                ret.AggiungiEstratto(n);
            return ret;
        }

        /// <summary>
        /// 60 + 50 = 110 wraps to 20, while 45 + 45 = 90 stays 90.
        /// </summary>
        [Theory]
        [InlineData(60, 50, 20)]
        [InlineData(45, 45, 90)]
        public void Somma90(int numero1, int numero2, int atteso) {
            Assert.Equal(atteso, LottoUtility.Somma90(numero1, numero2));
        }

        /// <summary>
        /// The second number minus the first, wrapped: 10 - 80 = -70 becomes 20, 80 - 10 = 70, and
        /// 5 - 5 = 0 becomes 90.
        /// </summary>
        [Theory]
        [InlineData(80, 10, 20)]
        [InlineData(10, 80, 70)]
        [InlineData(5, 5, 90)]
        public void Differenza90(int numero1, int numero2, int atteso) {
            Assert.Equal(atteso, LottoUtility.Differenza90(numero1, numero2));
        }

        [Fact]
        public void DistanzePianeECiclometriche() {
            // The plain distance of 3 and 88 is 85. The cyclometric one goes the shorter way round
            // the 90, so it is 90 - 85 = 5, while 30 is already the shorter way.
            // GetDistanzaCiclometrica gives the same values with its arguments reversed.
            Assert.Equal(85, LottoUtility.DifferenzaNovanta(3, 88));
            Assert.Equal(85, LottoUtility.GetDistanza(3, 88));
            Assert.Equal(5, LottoUtility.DifferenzaNovantaCiclometrica(3, 88));
            Assert.Equal(30, LottoUtility.DifferenzaNovantaCiclometrica(40, 10));
            Assert.Equal(5, LottoUtility.GetDistanzaCiclometrica(88, 3));
            Assert.Equal(30, LottoUtility.GetDistanzaCiclometrica(10, 40));
        }

        /// <summary>
        /// The digits swap, with a one-digit number read as 07 or 03: 7 gives 70, 30 gives 3 and 47
        /// gives 74, while 22 and 29 map to each other.
        /// </summary>
        [Theory]
        [InlineData(7, 70)]
        [InlineData(30, 3)]
        [InlineData(22, 29)]
        [InlineData(29, 22)]
        [InlineData(47, 74)]
        public void GetVertibile(int numero, int atteso) {
            Assert.Equal(atteso, LottoUtility.GetVertibile(numero));
        }

        /// <summary>
        /// Adds 45 and wraps: 45 gives 90, and 46 gives 91, which becomes 1.
        /// </summary>
        [Theory]
        [InlineData(45, 90)]
        [InlineData(46, 1)]
        public void GetDiametrale(int numero, int atteso) {
            Assert.Equal(atteso, LottoUtility.GetDiametrale(numero));
        }

        /// <summary>
        /// Numbers five apart inside the same ten form pairs, such as 3 and 8 or 23 and 28, while 5
        /// and 90 form a pair of their own.
        /// </summary>
        [Theory]
        [InlineData(3, 8)]
        [InlineData(7, 2)]
        [InlineData(5, 90)]
        [InlineData(90, 5)]
        [InlineData(23, 28)]
        [InlineData(27, 22)]
        public void GetDiametraleDecina(int numero, int atteso) {
            Assert.Equal(atteso, LottoUtility.GetDiametraleDecina(numero));
        }

        [Fact]
        public void GetFiguraSegueIlResiduoDi9() {
            // The figure is (n - 1) % 9 + 1, so 10 gives 1 and 90 gives 9; 91 is out of range and
            // gives 0.
            Assert.Equal(Enumerable.Range(1, 90).Select(n => (n - 1) % 9 + 1), Enumerable.Range(1, 90).Select(LottoUtility.GetFigura));
            Assert.Equal(0, LottoUtility.GetFigura(91));
        }

        [Fact]
        public void NormalizzaSostituisceIDoppiConIlSuccessivoLibero() {
            // 5, 5, 6 becomes 5, 6, 7, and with 90, 90 the replacement is 91, past the 1 to 90
            // range.
            Numeri numeri = Numeri(5, 5, 6);
            LottoUtility.Normalizza(numeri);
            Assert.Equal(new[] { 5, 6, 7 }, numeri.Items);
            numeri = Numeri(90, 90);
            LottoUtility.Normalizza(numeri);
            Assert.Equal(new[] { 90, 91 }, numeri.Items);
        }

        [Fact]
        public void NumeriPosizioneChiaveEContenimento() {
            Numeri numeri = Numeri(45, 3, 12);
            // Positions are 1-based in insertion order, so position 2 is 3; 0 and one past
            // MAX_ESTRATTI throw a plain Exception.
            Assert.Equal(3, numeri.OttieniEstratto(2));
            Assert.Throws<Exception>(() => numeri.OttieniEstratto(0));
            Assert.Throws<Exception>(() => numeri.OttieniEstratto(Statiche.MAX_ESTRATTI + 1));
            // Key is sorted. Contiene is a subset test and is true for an empty set. Aggiungi
            // skips the 3 already present and appends only the 7.
            Assert.Equal("3;12;45;", numeri.Key);
            Assert.True(numeri.Contiene(Numeri(12, 45)));
            Assert.False(numeri.Contiene(Numeri(12, 46)));
            Assert.True(numeri.Contiene(new Numeri()));
            numeri.Aggiungi(Numeri(3, 7));
            Assert.Equal(new[] { 45, 3, 12, 7 }, numeri.Items);
        }

        [Fact]
        public void GetCombinazioniDaTuttiISottoinsiemiInOrdine() {
            Numeri numeri = Numeri(10, 20, 30, 40);
            // The combinations are every subset of the play's size, listed in the order of the
            // numbers' positions.
            Assert.Equal(new[] { "10;20;", "10;30;", "10;40;", "20;30;", "20;40;", "30;40;" },
                Utility.GetCombinazioni(numeri, Statiche.TipoGiocata.Ambo).Select(c => c.Key));
            Assert.Equal(new[] { "10;20;30;", "10;20;40;", "10;30;40;", "20;30;40;" },
                Utility.GetCombinazioni(numeri, Statiche.TipoGiocata.Terno).Select(c => c.Key));
            Assert.Single(Utility.GetCombinazioni(numeri, Statiche.TipoGiocata.Quaterna));
        }

        [Fact]
        public void GetCombinazioniVuoteSenzaNumeriSufficienti() {
            // There are no combinations when the play needs more numbers than are given, or when
            // the play type is unknown.
            Assert.Empty(Utility.GetCombinazioni(new Numeri(), Statiche.TipoGiocata.Ambata));
            Assert.Empty(Utility.GetCombinazioni(Numeri(1, 2, 3, 4), Statiche.TipoGiocata.Cinquina));
            Assert.Empty(Utility.GetCombinazioni(Numeri(1, 2), (Statiche.TipoGiocata)99));
        }
    }
}
