namespace NewEra2026LottoLibrary.UserControls
{
    partial class UCEstrazione
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerData = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownIndiceEstrazione = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEstrTotali = new System.Windows.Forms.Label();
            this.labelIndiceMensile = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ucEstrazioneRuota_11 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_10 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_9 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_8 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_7 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_6 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_5 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_4 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_3 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_2 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            this.ucEstrazioneRuota_1 = new NewEra2026LottoLibrary.UserControls.UCEstrazioneRuota();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data";
            // 
            // dateTimePickerData
            // 
            this.dateTimePickerData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerData.Location = new System.Drawing.Point(50, 13);
            this.dateTimePickerData.Name = "dateTimePickerData";
            this.dateTimePickerData.Size = new System.Drawing.Size(96, 20);
            this.dateTimePickerData.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Numero";
            // 
            // numericUpDownIndiceEstrazione
            // 
            this.numericUpDownIndiceEstrazione.Location = new System.Drawing.Point(203, 13);
            this.numericUpDownIndiceEstrazione.Name = "numericUpDownIndiceEstrazione";
            this.numericUpDownIndiceEstrazione.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownIndiceEstrazione.TabIndex = 3;
            this.numericUpDownIndiceEstrazione.ValueChanged += new System.EventHandler(this.numericUpDownIndiceEstrazione_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(176, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Totali:";
            // 
            // labelEstrTotali
            // 
            this.labelEstrTotali.AutoSize = true;
            this.labelEstrTotali.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEstrTotali.Location = new System.Drawing.Point(227, 41);
            this.labelEstrTotali.Name = "labelEstrTotali";
            this.labelEstrTotali.Size = new System.Drawing.Size(13, 13);
            this.labelEstrTotali.TabIndex = 16;
            this.labelEstrTotali.Text = "0";
            // 
            // labelIndiceMensile
            // 
            this.labelIndiceMensile.AutoSize = true;
            this.labelIndiceMensile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIndiceMensile.Location = new System.Drawing.Point(88, 41);
            this.labelIndiceMensile.Name = "labelIndiceMensile";
            this.labelIndiceMensile.Size = new System.Drawing.Size(13, 13);
            this.labelIndiceMensile.TabIndex = 18;
            this.labelIndiceMensile.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Indice mensile:";
            // 
            // ucEstrazioneRuota_11
            // 
            this.ucEstrazioneRuota_11.EstrazioneRuota = null;
            this.ucEstrazioneRuota_11.Location = new System.Drawing.Point(16, 363);
            this.ucEstrazioneRuota_11.Name = "ucEstrazioneRuota_11";
            this.ucEstrazioneRuota_11.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_11.TabIndex = 14;
            // 
            // ucEstrazioneRuota_10
            // 
            this.ucEstrazioneRuota_10.EstrazioneRuota = null;
            this.ucEstrazioneRuota_10.Location = new System.Drawing.Point(16, 333);
            this.ucEstrazioneRuota_10.Name = "ucEstrazioneRuota_10";
            this.ucEstrazioneRuota_10.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_10.TabIndex = 13;
            // 
            // ucEstrazioneRuota_9
            // 
            this.ucEstrazioneRuota_9.EstrazioneRuota = null;
            this.ucEstrazioneRuota_9.Location = new System.Drawing.Point(16, 303);
            this.ucEstrazioneRuota_9.Name = "ucEstrazioneRuota_9";
            this.ucEstrazioneRuota_9.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_9.TabIndex = 12;
            // 
            // ucEstrazioneRuota_8
            // 
            this.ucEstrazioneRuota_8.EstrazioneRuota = null;
            this.ucEstrazioneRuota_8.Location = new System.Drawing.Point(16, 273);
            this.ucEstrazioneRuota_8.Name = "ucEstrazioneRuota_8";
            this.ucEstrazioneRuota_8.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_8.TabIndex = 11;
            // 
            // ucEstrazioneRuota_7
            // 
            this.ucEstrazioneRuota_7.EstrazioneRuota = null;
            this.ucEstrazioneRuota_7.Location = new System.Drawing.Point(16, 243);
            this.ucEstrazioneRuota_7.Name = "ucEstrazioneRuota_7";
            this.ucEstrazioneRuota_7.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_7.TabIndex = 10;
            // 
            // ucEstrazioneRuota_6
            // 
            this.ucEstrazioneRuota_6.EstrazioneRuota = null;
            this.ucEstrazioneRuota_6.Location = new System.Drawing.Point(16, 213);
            this.ucEstrazioneRuota_6.Name = "ucEstrazioneRuota_6";
            this.ucEstrazioneRuota_6.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_6.TabIndex = 9;
            // 
            // ucEstrazioneRuota_5
            // 
            this.ucEstrazioneRuota_5.EstrazioneRuota = null;
            this.ucEstrazioneRuota_5.Location = new System.Drawing.Point(16, 183);
            this.ucEstrazioneRuota_5.Name = "ucEstrazioneRuota_5";
            this.ucEstrazioneRuota_5.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_5.TabIndex = 8;
            // 
            // ucEstrazioneRuota_4
            // 
            this.ucEstrazioneRuota_4.EstrazioneRuota = null;
            this.ucEstrazioneRuota_4.Location = new System.Drawing.Point(16, 153);
            this.ucEstrazioneRuota_4.Name = "ucEstrazioneRuota_4";
            this.ucEstrazioneRuota_4.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_4.TabIndex = 7;
            // 
            // ucEstrazioneRuota_3
            // 
            this.ucEstrazioneRuota_3.EstrazioneRuota = null;
            this.ucEstrazioneRuota_3.Location = new System.Drawing.Point(16, 123);
            this.ucEstrazioneRuota_3.Name = "ucEstrazioneRuota_3";
            this.ucEstrazioneRuota_3.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_3.TabIndex = 6;
            // 
            // ucEstrazioneRuota_2
            // 
            this.ucEstrazioneRuota_2.EstrazioneRuota = null;
            this.ucEstrazioneRuota_2.Location = new System.Drawing.Point(16, 93);
            this.ucEstrazioneRuota_2.Name = "ucEstrazioneRuota_2";
            this.ucEstrazioneRuota_2.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_2.TabIndex = 5;
            // 
            // ucEstrazioneRuota_1
            // 
            this.ucEstrazioneRuota_1.EstrazioneRuota = null;
            this.ucEstrazioneRuota_1.Location = new System.Drawing.Point(16, 63);
            this.ucEstrazioneRuota_1.Name = "ucEstrazioneRuota_1";
            this.ucEstrazioneRuota_1.Size = new System.Drawing.Size(247, 30);
            this.ucEstrazioneRuota_1.TabIndex = 4;
            // 
            // UCEstrazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelIndiceMensile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelEstrTotali);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ucEstrazioneRuota_11);
            this.Controls.Add(this.ucEstrazioneRuota_10);
            this.Controls.Add(this.ucEstrazioneRuota_9);
            this.Controls.Add(this.ucEstrazioneRuota_8);
            this.Controls.Add(this.ucEstrazioneRuota_7);
            this.Controls.Add(this.ucEstrazioneRuota_6);
            this.Controls.Add(this.ucEstrazioneRuota_5);
            this.Controls.Add(this.ucEstrazioneRuota_4);
            this.Controls.Add(this.ucEstrazioneRuota_3);
            this.Controls.Add(this.ucEstrazioneRuota_2);
            this.Controls.Add(this.ucEstrazioneRuota_1);
            this.Controls.Add(this.numericUpDownIndiceEstrazione);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePickerData);
            this.Controls.Add(this.label1);
            this.Name = "UCEstrazione";
            this.Size = new System.Drawing.Size(275, 401);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownIndiceEstrazione;
        private UCEstrazioneRuota ucEstrazioneRuota_1;
        private UCEstrazioneRuota ucEstrazioneRuota_2;
        private UCEstrazioneRuota ucEstrazioneRuota_3;
        private UCEstrazioneRuota ucEstrazioneRuota_4;
        private UCEstrazioneRuota ucEstrazioneRuota_5;
        private UCEstrazioneRuota ucEstrazioneRuota_6;
        private UCEstrazioneRuota ucEstrazioneRuota_7;
        private UCEstrazioneRuota ucEstrazioneRuota_8;
        private UCEstrazioneRuota ucEstrazioneRuota_9;
        private UCEstrazioneRuota ucEstrazioneRuota_10;
        private UCEstrazioneRuota ucEstrazioneRuota_11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelEstrTotali;
        private System.Windows.Forms.Label labelIndiceMensile;
        private System.Windows.Forms.Label label5;
    }
}
