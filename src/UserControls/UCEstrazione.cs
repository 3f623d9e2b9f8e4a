/*
 * Panel showing one draw of an Archivio: date, index, monthly index and one UCEstrazioneRuota row
 * per wheel. Setting Archivio bounds the index spinner to 1..NumeroEstrazioni and moves it to 1.
 * Each change of the spinner's value runs AggiornaEstrazione, which fetches the draw at that index
 * and fills the child rows. Estrazione returns the last draw that loaded successfully.
 */
using System;
using System.Windows.Forms;

namespace NewEra2026LottoLibrary.UserControls
{
    public partial class UCEstrazione : UserControl
    {
        

        private Archivio _archivio;
        private EstrazioneData _estrazione = null;
        private int _idxEstrazioneSelezionata = 1;

        public Archivio Archivio
        {
            get
            {
                return _archivio;
            }
            set
            {
                _archivio = value;
                PreparaForm();
            }
        }
        public EstrazioneData Estrazione
        {
            get { return _estrazione; }
        }
        public int IndiceEstrazioneSelezionata
        {
            // Reads the spinner, not the field, so it reflects what the user has picked.
            get { return (int)numericUpDownIndiceEstrazione.Value; }
            set
            {
                _idxEstrazioneSelezionata = value;
                // Throws if outside the spinner's Minimum..Maximum; a changed value reloads the
                // draw through ValueChanged.
                numericUpDownIndiceEstrazione.Value = _idxEstrazioneSelezionata;
            }
        }
        public UCEstrazione()
        {
            InitializeComponent();
            _idxEstrazioneSelezionata = 1;
        }
        void PreparaForm()
        {
            if (_archivio == null) return;
            _idxEstrazioneSelezionata = 1;
            numericUpDownIndiceEstrazione.Minimum = 1;
            // Maximum is raised before Value is set, so Value 1 stays in range.
            numericUpDownIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni;
            numericUpDownIndiceEstrazione.Value = _idxEstrazioneSelezionata;
            labelEstrTotali.Text = _archivio.NumeroEstrazioni.ToString();
        }
        void AggiornaEstrazione()
        {
            if (_archivio == null) return;
            EstrazioneData estrazione = _archivio.OttieniEstrazioneDiIndice(numericUpDownIndiceEstrazione.Value);
            // On a null lookup every field, including _estrazione, keeps the previous draw.
            if (estrazione != null)
            {
                _estrazione = estrazione;

                dateTimePickerData.Value = estrazione.DataEstrazione;
                foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota)))
                {
                    // The enum value plus one gives the child's name: value 0 maps to
                    // ucEstrazioneRuota_1, value 10 to ucEstrazioneRuota_11. Find(...)[0] throws
                    // if no such child exists, so enum values must stay within 0..10.
                    string s = "ucEstrazioneRuota_" + ((int)(ruota + 1)).ToString();
                    UCEstrazioneRuota uc = (UCEstrazioneRuota)Controls.Find(s, true)[0];
                    uc.EstrazioneRuota = estrazione.OttieniEstrazioneRuota(ruota);
                }
                labelIndiceMensile.Text = estrazione.IndiceMensile.ToString();
            }
        }


        private void numericUpDownIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            AggiornaEstrazione();
        }
    }
}
