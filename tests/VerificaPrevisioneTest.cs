/*
 * Checks VerificaPrevisione against the four-draw archive from Dati: which combinations are
 * recorded as winning, where a play stops at the archive's end, and how single outcomes combine
 * into the forecast's outcome.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace NewEra2026LottoLibrary.Tests {
    public class VerificaPrevisioneTest {
        /// <summary>
        /// The starting draw counts as attempt 1, so a hit on draw start + k - 1 is attempt k.
        /// </summary>
        static SingolaPrevisione Giocata(Statiche.TipoGiocata tipo, int inizio, int colpi, int[] numeri, params Statiche.Ruota[] ruote) {
            SingolaPrevisione giocata = new SingolaPrevisione { TipoPrevisione = tipo, indiceEstrazioneIniziale = inizio, Colpi = colpi };
            giocata.NumeriPrevisione.Items.AddRange(numeri);
            giocata.Ruote.AddRange(ruote);
            return giocata;
        }

        [Fact]
        public void VerificaRegistraOgniCombinazioneUscita() {
            Archivio archivio = Dati.Carica();
            Previsione previsione = new Previsione();
            // The second draw gives Cagliari 16..20: three of the six pairs come out on attempt 2.
            SingolaPrevisione ambo = Giocata(Statiche.TipoGiocata.Ambo, 1, 3, new[] { 16, 19, 17, 44 }, Statiche.Ruota.Bari, Statiche.Ruota.Cagliari);
            // Draw 1 gives Bari 1 to 5, which holds 1 and 2 but not 90, and draw 2 holds none of
            // them, so the terno loses.
            SingolaPrevisione terno = Giocata(Statiche.TipoGiocata.Terno, 1, 2, new[] { 1, 2, 90 }, Statiche.Ruota.Bari);
            previsione.Items.AddRange(new[] { ambo, terno });

            new VerificaPrevisione().VerificaPrevisioni(archivio, previsione);

            // The pairs come out in the order of the played numbers 16, 19, 17, 44, with each key
            // sorted, so 19 and 17 appear as 17;19;.
            Assert.Equal(new[] { "16;19;", "16;17;", "17;19;" }, ambo.Esiti.Items.Select(e => e.Sortita.Estratti.Key));
            Sortita sortita = ambo.Esiti.Items[0].Sortita;
            Assert.Equal(2, sortita.Colpi);
            Assert.Same(archivio.OttieniEstrazioneDiIndice(2), sortita.Estrazione);
            Assert.Equal(Statiche.Ruota.Cagliari, sortita.EstrazioneRuota.Ruota);
            Assert.Equal(Statiche.TipoGiocata.Ambo, sortita.TipoGiocata);
            // Giocati holds all the played numbers, sorted in its key.
            Assert.Equal("16;17;19;44;", sortita.Giocati.Key);
            Assert.Equal(TipoEsito.Vincente, ambo.TipoEsito);
            Assert.Empty(terno.Esiti.Items);
            Assert.Equal(TipoEsito.Perdente, terno.TipoEsito);
            // One winning play makes the whole forecast win.
            Assert.Equal(TipoEsito.Vincente, previsione.TipoEsito);
            Assert.Equal("Ambo in lunghetta ; Ambo in lunghetta ; Ambo in lunghetta ; ", ambo.Esiti.TipoEsito);
            // Each play adds its description, its numbers' key and each wheel code followed by a
            // dash.
            Assert.Equal("Ambo in lunghetta ;16;17;19;44;;BA-CA-Terno ;1;2;90;;BA-", previsione.Descrizione);
        }

        [Fact]
        public void VerificaSiFermaAllaFineDellArchivio() {
            Archivio archivio = Dati.Carica();
            Previsione previsione = new Previsione();
            // Draw 4 holds 81..85 on Nazionale; the colpi after it are past the archive.
            SingolaPrevisione ambata = Giocata(Statiche.TipoGiocata.Ambata, 3, 5, new[] { 85 }, Statiche.Ruota.Nazionale);
            previsione.Items.Add(ambata);
            new VerificaPrevisione().VerificaPrevisioni(archivio, previsione);
            // Only draws 3 and 4 exist; the 85 comes on draw 4, which is attempt 2, and the absent
            // later draws raise no error.
            Assert.Equal(2, ambata.Esiti.Items.Single().Sortita.Colpi);
        }

        [Fact]
        public void EsitoDellaPrevisioneVincenteSuInGiocoSuPerdente() {
            Previsione previsione = new Previsione();
            // With no plays the forecast is Perdente; an InGioco play outranks the rest, and a
            // Vincente play outranks InGioco.
            Assert.Equal(TipoEsito.Perdente, previsione.TipoEsito);
            previsione.Items.Add(new SingolaPrevisione());
            previsione.Items.Add(new SingolaPrevisione { TipoEsito = TipoEsito.InGioco });
            Assert.Equal(TipoEsito.InGioco, previsione.TipoEsito);
            previsione.Items.Add(new SingolaPrevisione { TipoEsito = TipoEsito.Vincente });
            Assert.Equal(TipoEsito.Vincente, previsione.TipoEsito);
        }
    }
}
