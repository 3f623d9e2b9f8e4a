/*
 * Compact browser for an Archivio's draws. A date picker and an index spinner select the same draw
 * from two directions, and a read-only grid lists its wheels, one row each with five extracted
 * numbers. Each selector's ValueChanged handler looks the draw up and writes the matching value
 * into the other selector with the handlers detached, so the two never re-trigger each other, and
 * then rebuilds the grid. Archivio must be set before Estrazione, since it sets the spinner range
 * that Estrazione's index must fit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NewEra2026LottoLibrary.UserControls
{
    public partial class UCEstrazioneLight : UserControl
    {
        /// <summary>
        /// One grid row; the grid builds its columns from these public properties in declaration
        /// order, so Ruota and I..V become columns 0..5, the indices PreparaForm sizes.
        /// </summary>
        class GridObject
        {
            public string Ruota { get; set; }
            public string I { get; set; }
            public string II { get; set; }
            public string III { get; set; }
            public string IV { get; set; }
            public string V { get; set; }
            public GridObject(EstrazioneRuota estrazioneRuota) 
            {
                Ruota = Statiche.OttieniDescrizioneBreveDaRuota(estrazioneRuota.Ruota);
                I = estrazioneRuota.Estratti.OttieniEstratto(1).ToString();
                II = estrazioneRuota.Estratti.OttieniEstratto(2).ToString();
                III = estrazioneRuota.Estratti.OttieniEstratto(3).ToString();
                IV = estrazioneRuota.Estratti.OttieniEstratto(4).ToString();
                V = estrazioneRuota.Estratti.OttieniEstratto(5).ToString();
            }
        }

        /// <summary>
        /// A List does not notify the grid of changes, so each refresh builds a new list and
        /// reassigns DataSource.
        /// </summary>
        private List<GridObject> list = new List<GridObject>();


        private Archivio _archivio;
        private EstrazioneData _estrazione;
        private bool _updating = false;
        public UCEstrazioneLight()
        {
            InitializeComponent();
            // _archivio is still null here, so this returns at once; the real setup runs at the
            // end of AggiornaEstrazione.
            PreparaForm();
        }

        public Archivio Archivio
        {
            get { return _archivio; }
            set 
            { 
                _archivio = value;
                if (_archivio == null) return;
                numericUpDownIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni;
                numericUpDownIndiceEstrazione.Minimum = 1;
                // Starts on the newest draw: with 500 draws the range is 1..500 and the spinner
                // goes to 500, loading that draw through ValueChanged when the value changes.
                numericUpDownIndiceEstrazione.Value = _archivio.NumeroEstrazioni;
            }
        }
        public EstrazioneData Estrazione
        {
            get { return _estrazione; }
            set 
            { 
                // A null draw is ignored, so the newest draw set by Archivio stays shown.
                if (value == null) return;
                _estrazione = value;
                numericUpDownIndiceEstrazione.Value = _estrazione.IndiceAssoluto;
                // Called explicitly because setting Value fires ValueChanged only when the index
                // actually changes.
                AggiornaEstrazione();
            }
        }
        void PreparaForm()
        {
            if (_archivio == null) return;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView1.AllowUserToResizeRows = false;
            // Columns exist only after DataSource is bound, which is why this setup runs only
            // after binding and returns early when there is no archive.
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 33;
            dataGridView1.Columns[2].Width = 33;
            dataGridView1.Columns[3].Width = 33;
            dataGridView1.Columns[4].Width = 33;
            dataGridView1.Columns[5].Width = 33;
            dataGridView1.RowTemplate.Height = 18;

        }
        void AggiornaEstrazione()
        {
            if (_archivio == null) return;
            if (_estrazione == null) return;
            list = new List<GridObject>();
            foreach (Statiche.Ruota ruota in Enum.GetValues(typeof(Statiche.Ruota)))
            {
                list.Add(new GridObject(_estrazione.OttieniEstrazioneRuota(ruota)));
            }
            dataGridView1.DataSource = list;
            // Clears the selection on the first row so no wheel appears highlighted.
            dataGridView1.Rows[0].Selected = false;
            PreparaForm();
        }

        private void numericUpDownIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            _estrazione = _archivio.OttieniEstrazioneDiIndice(numericUpDownIndiceEstrazione.Value);
            // Detached so writing the date does not run the date lookup back into the spinner.
            dateTimePickerData.ValueChanged -= dateTimePickerData_ValueChanged;
            dateTimePickerData.Value = _estrazione.DataEstrazione;
            dateTimePickerData.ValueChanged += dateTimePickerData_ValueChanged;
            AggiornaEstrazione();
        }

        private void dateTimePickerData_ValueChanged(object sender, EventArgs e)
        {
            _estrazione = _archivio.OttieniEstrazioneDel(dateTimePickerData.Value);
            numericUpDownIndiceEstrazione.ValueChanged -= numericUpDownIndiceEstrazione_ValueChanged;
            dateTimePickerData.ValueChanged -= dateTimePickerData_ValueChanged;
            numericUpDownIndiceEstrazione.Value = _estrazione.IndiceAssoluto;
            // The picker is rewritten with the found draw's date, so it moves to that draw's day.
            dateTimePickerData.Value = _estrazione.DataEstrazione;
            numericUpDownIndiceEstrazione.ValueChanged += numericUpDownIndiceEstrazione_ValueChanged;
            dateTimePickerData.ValueChanged += dateTimePickerData_ValueChanged;
            AggiornaEstrazione();
        }
    }
}
