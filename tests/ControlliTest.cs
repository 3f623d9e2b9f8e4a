/*
 * Drives the WinForms controls in process: UCEstrazione showing a draw, FormArchivioLight choosing
 * by index or by date and cancelling, UCSelezionaEstrazione and Statiche.SelezionaEstrazione
 * opening the picker as a modal dialog, and the Utility combo fillers. A modal dialog blocks its
 * caller, so AlSelettore queues the answer on Application.Idle before the click that opens the
 * picker, and finds the picker through Application.OpenForms.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NewEra2026LottoLibrary.UserControls;
using Xunit;

namespace NewEra2026LottoLibrary.Tests {
    /// <summary>
    /// The controls as a host joins them; they need a display (xvfb-run).
    /// </summary>
    public class ControlliTest {
        /// <summary>
        /// Exposes the protected OnKeyDown so that a test can send a key without real keyboard
        /// input; the null passed to the base constructor means no starting draw.
        /// </summary>
        class FormTastiera : FormArchivioLight {
            public FormTastiera(Archivio archivio) : base(archivio, null) { }
            public void Premi(Keys tasto) { OnKeyDown(new KeyEventArgs(tasto)); }
        }

        static T Trova<T>(Control contenitore, string nome) where T : Control {
            // Searches all nested children and takes the first match; a name that matches nothing
            // throws and fails the test at that point.
            return (T)contenitore.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// Runs risposta on the picker once it is open, from inside its modal loop.
        /// </summary>
        static void AlSelettore(Action<Form> risposta) {
            // Declared before it is assigned so that the lambda can unsubscribe itself. Idle also
            // fires inside the modal loop; until a FormArchivioLight is open the handler only
            // waits, and it unsubscribes before answering so that it runs once.
            EventHandler attesa = null;
            attesa = (s, e) => {
                Form selettore = Application.OpenForms.OfType<FormArchivioLight>().FirstOrDefault();
                if (selettore == null) return;
                Application.Idle -= attesa;
                risposta(selettore);
            };
            Application.Idle += attesa;
        }

        static void Scegli(Form selettore, int indice) {
            Trova<NumericUpDown>(selettore, "numericUpDownIndiceEstrazione").Value = indice;
            Trova<Button>(selettore, "buttonSeleziona").PerformClick();
        }

        [Fact]
        public void UCEstrazioneMostraLEstrazioneScelta() {
            Archivio archivio = Dati.Carica();
            using (UCEstrazione uc = new UCEstrazione()) {
                uc.Archivio = archivio;
                uc.IndiceEstrazioneSelezionata = 3;
                EstrazioneData terza = archivio.OttieniEstrazioneDiIndice(3);
                Assert.Same(terza, uc.Estrazione);
                // Draw 3 is 10 Jan, the second draw of January, hence Seconda.
                Assert.Equal("Seconda", Trova<Label>(uc, "labelIndiceMensile").Text);
                foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota))) {
                    // Wheel controls are numbered from 1, so Bari (0) is ucEstrazioneRuota_1; the
                    // five boxes must show the numbers in drawn order, not sorted.
                    UCEstrazioneRuota ucRuota = Trova<UCEstrazioneRuota>(uc, "ucEstrazioneRuota_" + ((int)ruota + 1));
                    Assert.Equal(Statiche.OttieniDescrizioneBreveDaRuota(ruota), Trova<Label>(ucRuota, "labelNomeRuota").Text);
                    Assert.Equal(terza.OttieniEstrazioneRuota(ruota).Estratti.Items.Select(n => n.ToString()),
                        Enumerable.Range(1, 5).Select(i => Trova<TextBox>(ucRuota, "TextBoxN_" + i).Text).ToArray());
                }
            }
        }

        [Fact]
        public void FormArchivioLightRendeLEstrazioneSceltaPerNumeroOPerData() {
            Archivio archivio = Dati.Carica();
            using (FormArchivioLight form = new FormArchivioLight(archivio, null)) {
                form.Show();
                // Show rather than ShowDialog keeps the form non-modal, so that the test can drive
                // it and read DialogResult directly.
                Scegli(form, 2);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Same(archivio.OttieniEstrazioneDiIndice(2), form.EstrazioneSelezionata);
            }
            using (FormArchivioLight form = new FormArchivioLight(archivio, archivio.OttieniEstrazioneDiIndice(1))) {
                form.Show();
                // There is no draw on 9 Jan, so the picker moves the index to the next one, 3,
                // just as OttieniEstrazioneDel does.
                Trova<DateTimePicker>(form, "dateTimePickerData").Value = new DateTime(2026, 1, 9);
                Assert.Equal(3, Trova<NumericUpDown>(form, "numericUpDownIndiceEstrazione").Value);
                Trova<Button>(form, "buttonSeleziona").PerformClick();
                Assert.Same(archivio.OttieniEstrazioneDiIndice(3), form.EstrazioneSelezionata);
            }
        }

        [Fact]
        public void FormArchivioLightAnnullaConEsciEConEscape() {
            Archivio archivio = Dati.Carica();
            using (FormArchivioLight form = new FormArchivioLight(archivio, archivio.OttieniEstrazioneDiIndice(2))) {
                form.Show();
                Trova<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                // Cancelling leaves the starting draw as the selection.
                Assert.Same(archivio.OttieniEstrazioneDiIndice(2), form.EstrazioneSelezionata);
            }
            using (FormTastiera form = new FormTastiera(archivio)) {
                form.Show();
                // Escape alone, with no button click, must also cancel.
                form.Premi(Keys.Escape);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void IlBottoneCalendarioApreIlSelettoreETieneLaScelta() {
            Archivio archivio = Dati.Carica();
            using (Form host = new Form()) {
                UCSelezionaEstrazione uc = new UCSelezionaEstrazione();
                uc.Archivio = archivio;
                host.Controls.Add(uc);
                host.Show();
                Button calendario = Trova<Button>(uc, "buttonSelezionaEstrazione");
                Assert.Equal(new Size(16, 16), calendario.Image.Size);
                // The answer must be queued before PerformClick, because PerformClick does not
                // return until the modal picker closes.
                AlSelettore(selettore => Scegli(selettore, 2));
                calendario.PerformClick();
                Assert.Same(archivio.OttieniEstrazioneDiIndice(2), uc.EstrazioneSelezionata);
                AlSelettore(selettore => Trova<Button>(selettore, "buttonCancel").PerformClick());
                calendario.PerformClick();
                // Cancelling the second opening keeps the earlier choice rather than clearing it.
                Assert.Same(archivio.OttieniEstrazioneDiIndice(2), uc.EstrazioneSelezionata);
            }
        }

        [Fact]
        public void SelezionaEstrazioneRendeLaSceltaONull() {
            Archivio archivio = Dati.Carica();
            // Opened with no draw, the picker shows the newest, and Seleziona hands it back.
            AlSelettore(selettore => Trova<Button>(selettore, "buttonSeleziona").PerformClick());
            Assert.Same(archivio.OttieniEstrazioneDiIndice(4), Statiche.SelezionaEstrazione(Point.Empty, "Prova", archivio, null));
            AlSelettore(selettore => Trova<Button>(selettore, "buttonCancel").PerformClick());
            // Cancel makes SelezionaEstrazione return null instead of any draw.
            Assert.Null(Statiche.SelezionaEstrazione(Point.Empty, "Prova", archivio, null));
        }

        [Fact]
        public void CaricaRuoteECaricaIndiciMensiliRiempionoLaCombo() {
            using (ComboBox combo = new ComboBox()) {
                Utility.CaricaRuote(combo);
                // CaricaRuote lists every wheel in enum order, selects Bari first and makes the
                // combo pick-only.
                Assert.Equal(Enum.GetValues(typeof(Statiche.Ruota)).Cast<object>(), combo.Items.Cast<object>());
                Assert.Equal(Statiche.Ruota.Bari, combo.SelectedItem);
                Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
                Utility.CaricaIndiciMensili(combo);
                // CaricaIndiciMensili replaces the wheels rather than adding to them, and selects
                // Prima.
                Assert.Equal(Enum.GetValues(typeof(Statiche.IndiceMensile)).Cast<object>(), combo.Items.Cast<object>());
                Assert.Equal(Statiche.IndiceMensile.Prima, combo.SelectedItem);
            }
        }
    }
}
