/*
 * Tests Archivio on temporary files from Dati: loading with 1-based indices, monthly numbering and
 * month-end flags, lookup by date, a missing or cut-short file, save and reload, and Aggiorna from
 * a file URI. Each test builds its own archive, so no test depends on another's state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace NewEra2026LottoLibrary.Tests {
    public class ArchivioTest {
        [Fact]
        public void CaricaLeggeLeEstrazioniNellOrdineDelFile() {
            // Draw 2 was written with primo 11, so Cagliari holds 16, 19, 17, 20, 18 and Nazionale
            // 61, 64, 62, 65, 63, and Items must keep that mixed order rather than sort it.
            // Indices run 1 to 4, so 0 and 5 give null.
            Archivio archivio = Dati.Carica();
            Assert.Equal(4, archivio.NumeroEstrazioni);
            EstrazioneData seconda = archivio.OttieniEstrazioneDiIndice(2);
            Assert.Equal(new DateTime(2026, 1, 8), seconda.DataEstrazione);
            Assert.Equal(2, seconda.IndiceAssoluto);
            Assert.Equal(new[] { 16, 19, 17, 20, 18 }, seconda.OttieniEstrazioneRuota(Statiche.Ruota.Cagliari).Estratti.Items);
            Assert.Equal(new[] { 61, 64, 62, 65, 63 }, seconda.OttieniEstrazioneRuota(Statiche.Ruota.Nazionale).Estratti.Items);
            Assert.Null(archivio.OttieniEstrazioneDiIndice(0));
            Assert.Null(archivio.OttieniEstrazioneDiIndice(5));
        }

        [Fact]
        public void CaricaNumeraLeEstrazioniDelMeseESegnaLUltima() {
            Archivio archivio = Dati.Carica();
            EstrazioneData[] estrazioni = Enumerable.Range(1, 4).Select(i => archivio.OttieniEstrazioneDiIndice(i)).ToArray();
            // 29 Dec and 5 Feb are each alone in their month, so both are Prima, while 10 Jan
            // follows 8 Jan and is Seconda. A draw closes its month when the next draw falls in
            // another month, as 29 Dec and 10 Jan do.
            Assert.Equal(new[] { Statiche.IndiceMensile.Prima, Statiche.IndiceMensile.Prima, Statiche.IndiceMensile.Seconda, Statiche.IndiceMensile.Prima },
                estrazioni.Select(e => e.IndiceMensile).ToArray());
            Assert.Equal(new[] { true, false, true, false }, estrazioni.Select(e => e.UltimaDelMese));
        }

        [Theory]
        [InlineData("2026-02-24", false)]
        [InlineData("2026-02-25", true)]
        public void LaPiuRecenteChiudeIlMeseDalGiorno25(string data, bool ultimaDelMese) {
            // The newest draw has no successor, so its day alone decides; these two cases pin the
            // boundary between the 24th and the 25th.
            Archivio archivio = new Archivio(Dati.ScriviArchivio(Dati.Riga("2026-02-03", 1), Dati.Riga(data, 2)));
            archivio.Carica();
            Assert.Equal(ultimaDelMese, archivio.OttieniEstrazioneDiIndice(2).UltimaDelMese);
        }

        [Fact]
        public void OttieniEstrazioneDelPrendeLaPrimaDaQuellaDataOLaPiuRecente() {
            Archivio archivio = Dati.Carica();
            Assert.Equal(2, archivio.OttieniEstrazioneDel(new DateTime(2026, 1, 8)).IndiceAssoluto);
            // There is no draw on 9 Jan, so the first later one, 10 Jan at index 3, is taken; a
            // date past the archive gives the newest.
            Assert.Equal(3, archivio.OttieniEstrazioneDel(new DateTime(2026, 1, 9)).IndiceAssoluto);
            Assert.Equal(4, archivio.OttieniEstrazioneDel(new DateTime(2026, 6, 1)).IndiceAssoluto);
            Assert.Null(new Archivio("").OttieniEstrazioneDel(DateTime.Today));
        }

        [Fact]
        public void CaricaDaUnFileMancanteOTroncoNonLancia() {
            Archivio mancante = new Archivio(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"));
            mancante.Carica();
            Assert.Equal(0, mancante.NumeroEstrazioni);
            // A short line stops the load; the draws read before it stay.
            Archivio tronco = new Archivio(Dati.ScriviArchivio(Dati.Riga("2026-01-08", 1), "2026-01-10;BA;1;2;3"));
            tronco.Carica();
            // The header promises two lines, but the second has one wheel of three numbers, so
            // only the 8 Jan draw stays.
            Assert.Equal(1, tronco.NumeroEstrazioni);
        }

        [Fact]
        public void SalvaScriveCioCheCaricaRilegge() {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The expected text uses the it-IT date form, so the culture is set to it-IT here and
            // restored in finally for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            try {
                Archivio archivio = Dati.Carica();
                archivio.Salva();
                // Saved layout: the count on its own line, then for each draw the date and each
                // wheel code with its five numbers, joined by semicolons.
                Assert.StartsWith("4" + Environment.NewLine + "29/12/2025;BA;1;2;3;4;5;CA;6;7;8;9;10;FI;", File.ReadAllText(archivio.Filename));
                Archivio riletto = new Archivio(archivio.Filename);
                riletto.Carica();
                Assert.Equal(4, riletto.NumeroEstrazioni);
                EstrazioneData ultima = riletto.OttieniEstrazioneDiIndice(4);
                Assert.Equal(new DateTime(2026, 2, 5), ultima.DataEstrazione);
                // Draw 4 was written with primo 31, so Nazionale holds 81 to 85; Key lists them
                // sorted, each followed by a semicolon.
                Assert.Equal("81;82;83;84;85;", ultima.OttieniEstrazioneRuota(Statiche.Ruota.Nazionale).Estratti.Key);
                // A folder where the file should be cannot be written, and Salva says so.
                Archivio cartella = new Archivio(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
                Assert.ThrowsAny<IOException>(() => cartella.Salva());
            } finally {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void AggiornaPrendeLeEstrazioniPubblicate() {
            Archivio archivio = new Archivio(Dati.ScriviArchivio(Dati.Riga("2026-01-08", 1), Dati.Riga("2026-01-10", 2)));
            archivio.Carica();
            string pubblicato = Dati.ScriviArchivio(Dati.Riga("2026-01-08", 1), Dati.Riga("2026-01-10", 2), Dati.Riga("2026-01-13", 3));
            // The published archive is a local file behind a file URI; it repeats the two known
            // draws and adds 13 Jan.
            archivio.Aggiorna(new Uri(pubblicato).AbsoluteUri);
            Assert.Equal(3, archivio.NumeroEstrazioni);
            Assert.Equal(new DateTime(2026, 1, 13), archivio.OttieniEstrazioneDiIndice(3).DataEstrazione);
            Assert.Equal(File.ReadAllText(pubblicato), File.ReadAllText(archivio.Filename));
        }

        [Fact]
        public void AggiornaDaUnIndirizzoIlleggibileLasciaLArchivio() {
            Archivio archivio = Dati.Carica();
            string prima = File.ReadAllText(archivio.Filename);
            // A file URI to a nonexistent file fails with WebException; both the loaded draws and
            // the file on disk must stay as they were.
            Assert.Throws<WebException>(() => archivio.Aggiorna(new Uri(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt")).AbsoluteUri));
            Assert.Equal(4, archivio.NumeroEstrazioni);
            Assert.Equal(prima, File.ReadAllText(archivio.Filename));
        }
    }
}
