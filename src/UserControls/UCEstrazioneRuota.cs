/*
 * Row showing one wheel's short name and its extracted numbers in text boxes TextBoxN_1 onward.
 * The constructor disables the boxes so they only display. Assigning EstrazioneRuota refreshes the
 * label and boxes; null leaves the previous text.
 */
using System;
using System.Windows.Forms;

namespace NewEra2026LottoLibrary.UserControls
{
    public partial class UCEstrazioneRuota : UserControl
    {
        EstrazioneRuota _estrRuota;
        

        
        public UCEstrazioneRuota() 
        {
            InitializeComponent();
            // Boxes are found by name, so Statiche.MAX_ESTRATTI must not exceed the five boxes in
            // the designer, or Find(...)[0] throws.
            for (int x = 1; x <= Statiche.MAX_ESTRATTI; x++) 
            {
                string s = "TextBoxN_" + x.ToString();
                TextBox tb = (TextBox)Controls.Find(s, true)[0];
                tb.Enabled = false;
            }
        }

        public EstrazioneRuota EstrazioneRuota 
        {
            get { return _estrRuota; }
            set 
            { 
                _estrRuota = value;
                UpdateUI();
            }
        }
        void UpdateUI() 
        {
            if (_estrRuota != null) 
            {
                labelNomeRuota.Text = Statiche.OttieniDescrizioneBreveDaRuota(_estrRuota.Ruota).ToUpper();
                for (int x = 1; x <= Statiche.MAX_ESTRATTI; x++) 
                {
                    string s = "TextBoxN_" + x.ToString();
                    TextBox tb = (TextBox)Controls.Find(s, true)[0];
                    // Positions are 1-based: box x shows the x-th extracted number.
                    tb.Text = _estrRuota.Estratti.OttieniEstratto(x).ToString();
                }
            }
        }
    }
}
