/*
 * Dialog for browsing an archive's draws in a UCEstrazioneLight and picking one. The constructor
 * hands the archive and an optional starting draw to the embedded control. Seleziona copies the
 * control's current draw into EstrazioneSelezionata and closes with OK. Esci, or Escape, closes
 * with Cancel and leaves the value set at construction.
 */
using System;
using System.Windows.Forms;

namespace NewEra2026LottoLibrary.UserControls
{
    public partial class FormArchivioLight : Form
    {
        Archivio _archivio;
        EstrazioneData _estrazioneSelezionata;
        #region Proprietà per lettura da chiamate
        public EstrazioneData EstrazioneSelezionata
        {
            get { return _estrazioneSelezionata; }
        }
        #endregion
        public FormArchivioLight(Archivio archivio, EstrazioneData estrazioneSelezionata)
        {
            InitializeComponent();
            _archivio = archivio;
            _estrazioneSelezionata = estrazioneSelezionata;
            // Archivio must be assigned before Estrazione, because the control's Archivio setter
            // sets the index spinner's range, and Estrazione's index has to fall inside it.
            ucEstrazioneLight1.Archivio = _archivio;
            ucEstrazioneLight1.Estrazione = estrazioneSelezionata;
            // Opened with no draw, the grid shows the newest, and that is what a caller reads after
            // Esci; otherwise the caller's draw stays until Seleziona.
            if (_estrazioneSelezionata == null)
                _estrazioneSelezionata = _archivio.OttieniEstrazioneDiIndice(_archivio.NumeroEstrazioni);
        }

        private void FormArchivioLight_Load(object sender, EventArgs e)
        {
        }
        

        private void buttonSeleziona_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Reads whatever draw the grid shows now, which may differ from the one passed in.
            _estrazioneSelezionata = ucEstrazioneLight1.Estrazione;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormArchivioLight_KeyDown(object sender, KeyEventArgs e)
        {
            // The form gets this key before its child controls because KeyPreview is set in the
            // designer.
            if (e.KeyCode == Keys.Escape)
            {
                buttonCancel_Click(sender, e);
            }
        }
    }
}
