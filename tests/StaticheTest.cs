/*
 * Checks Statiche's lookup tables: wheel codes and names, play sizes and descriptions, and outcome
 * names.
 */
using System;
using System.Linq;
using Xunit;

namespace NewEra2026LottoLibrary.Tests {
    public class StaticheTest {
        /// <summary>
        /// All wheels in enum order, from Bari to Nazionale.
        /// </summary>
        static readonly Statiche.Ruota[] Ruote = (Statiche.Ruota[])Enum.GetValues(typeof(Statiche.Ruota));

        [Fact]
        public void CodiciENomiDelleRuote() {
            Assert.Equal("BA CA FI GE MI NA PA RM TO VE RN", string.Join(" ", Ruote.Select(Statiche.OttieniDescrizioneBreveDaRuota)));
            Assert.Equal("Bari Cagliari Firenze Genova Milano Napoli Palermo Roma Torino Venezia Nazionale",
                string.Join(" ", Ruote.Select(Statiche.OttieniDescrizioneDaRuota)));
            // Turning each code into a wheel and back gives the same wheel; an unknown code, and
            // the value 11, which lies past Nazionale, throw a plain Exception.
            Assert.Equal(Ruote, Ruote.Select(r => Statiche.OttieniRuotaDaDescrBreve(Statiche.OttieniDescrizioneBreveDaRuota(r))).ToArray());
            Assert.Throws<Exception>(() => Statiche.OttieniRuotaDaDescrBreve("XX"));
            Assert.Throws<Exception>(() => Statiche.OttieniDescrizioneBreveDaRuota((Statiche.Ruota)11));
        }

        [Fact]
        public void NumeriEDescrizioniDelleGiocate() {
            Statiche.TipoGiocata[] giocate = (Statiche.TipoGiocata[])Enum.GetValues(typeof(Statiche.TipoGiocata));
            // Each play type's count of numbers, in enum order.
            Assert.Equal(new[] { 1, 1, 2, 2, 3, 4, 5 }, giocate.Select(Statiche.OttieniNumeriDaTipoGiocata));
            Numeri tre = new Numeri();
            tre.Items.AddRange(new[] { 1, 2, 3 });
            // A Terno given exactly three numbers is named plainly. Both more numbers than the
            // play needs (Ambata det.) and fewer (Quaterna) add in lunghetta, and an unknown type
            // gives ???.
            Assert.Equal("Terno", Statiche.OttieniDescrizioneTipoGiocata(Statiche.TipoGiocata.Terno, tre));
            Assert.Equal("Ambata det. in lunghetta", Statiche.OttieniDescrizioneTipoGiocata(Statiche.TipoGiocata.Ambata_determinata, tre));
            Assert.Equal("Quaterna in lunghetta", Statiche.OttieniDescrizioneTipoGiocata(Statiche.TipoGiocata.Quaterna, tre));
            Assert.Equal("???", Statiche.OttieniDescrizioneTipoGiocata((Statiche.TipoGiocata)99, new Numeri()));
        }

        [Fact]
        public void DescrizioniDegliEsiti() {
            // Each outcome maps to its Italian label.
            Assert.Equal("In gioco", Statiche.OttieniDescrizioneTipoEsito(TipoEsito.InGioco));
            Assert.Equal("Perdente", Statiche.OttieniDescrizioneTipoEsito(TipoEsito.Perdente));
            Assert.Equal("Vincente", Statiche.OttieniDescrizioneTipoEsito(TipoEsito.Vincente));
        }
    }
}
