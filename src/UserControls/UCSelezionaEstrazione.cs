/*
 * Shows a button that opens a FormArchivioLight dialog at the control's screen position, seeded
 * with the archive and current selection, and keeps the drawing chosen when the dialog returns OK.
 * Setting EstrazioneSelezionata from code also calls UpdateForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NewEra2026LottoLibrary;

namespace NewEra2026LottoLibrary.UserControls
{
    public partial class UCSelezionaEstrazione : UserControl
    {
        private Archivio _archivio;
        /// <summary>
        /// Write-only; set it before the button is clicked, since the dialog receives whatever
        /// value is held then.
        /// </summary>
        public Archivio Archivio
        {
            set { _archivio = value; }
        }
        private EstrazioneData _estrazioneSelezionata;
        public EstrazioneData EstrazioneSelezionata 
        { 
            get 
            { 
                return _estrazioneSelezionata; 
            } 
            set 
            { 
                _estrazioneSelezionata = value;
                UpdateForm();
            }
        }
        public string Titolo
        {
            set { _titolo = value; }
        }
        /// <summary>
        /// Dialog caption used unless Titolo is set.
        /// </summary>
        private string _titolo = "Seleziona estrazione";
        public UCSelezionaEstrazione()
        {
            InitializeComponent();
        }

        private void buttonSelezionaEstrazione_Click(object sender, EventArgs e)
        {
            FormArchivioLight lFormArchivioLight = new FormArchivioLight(_archivio, _estrazioneSelezionata);
            // Screen point of the control's top-left corner, so the dialog opens over the button.
            Point parentLocation = this.PointToScreen(Point.Empty);
            lFormArchivioLight.StartPosition = FormStartPosition.Manual;
            lFormArchivioLight.Left = parentLocation.X;
            lFormArchivioLight.Top = parentLocation.Y;
            lFormArchivioLight.Text = _titolo;
            // Any result other than OK leaves the previous selection unchanged.
            if (lFormArchivioLight.ShowDialog() == DialogResult.OK)
            {
                _estrazioneSelezionata = lFormArchivioLight.EstrazioneSelezionata;
                UpdateForm();
            }
            // A form shown with ShowDialog is not disposed on close, so it is released here.
            lFormArchivioLight.Dispose();
        }
        private void UpdateForm()
        {
        }

    }
}
