namespace NewEra2026LottoLibrary.UserControls
{
    partial class UCEstrazioneRuota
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
            this.labelNomeRuota = new System.Windows.Forms.Label();
            this.TextBoxN_1 = new System.Windows.Forms.TextBox();
            this.TextBoxN_2 = new System.Windows.Forms.TextBox();
            this.TextBoxN_3 = new System.Windows.Forms.TextBox();
            this.TextBoxN_4 = new System.Windows.Forms.TextBox();
            this.TextBoxN_5 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelNomeRuota
            // 
            this.labelNomeRuota.AutoSize = true;
            this.labelNomeRuota.Location = new System.Drawing.Point(3, 8);
            this.labelNomeRuota.Name = "labelNomeRuota";
            this.labelNomeRuota.Size = new System.Drawing.Size(23, 13);
            this.labelNomeRuota.TabIndex = 0;
            this.labelNomeRuota.Text = "RU";
            // 
            // TextBoxN_1
            // 
            this.TextBoxN_1.Location = new System.Drawing.Point(32, 4);
            this.TextBoxN_1.Name = "TextBoxN_1";
            this.TextBoxN_1.Size = new System.Drawing.Size(34, 20);
            this.TextBoxN_1.TabIndex = 1;
            // 
            // TextBoxN_2
            // 
            this.TextBoxN_2.Location = new System.Drawing.Point(72, 4);
            this.TextBoxN_2.Name = "TextBoxN_2";
            this.TextBoxN_2.Size = new System.Drawing.Size(34, 20);
            this.TextBoxN_2.TabIndex = 2;
            // 
            // TextBoxN_3
            // 
            this.TextBoxN_3.Location = new System.Drawing.Point(112, 4);
            this.TextBoxN_3.Name = "TextBoxN_3";
            this.TextBoxN_3.Size = new System.Drawing.Size(34, 20);
            this.TextBoxN_3.TabIndex = 3;
            // 
            // TextBoxN_4
            // 
            this.TextBoxN_4.Location = new System.Drawing.Point(152, 4);
            this.TextBoxN_4.Name = "TextBoxN_4";
            this.TextBoxN_4.Size = new System.Drawing.Size(34, 20);
            this.TextBoxN_4.TabIndex = 4;
            // 
            // TextBoxN_5
            // 
            this.TextBoxN_5.Location = new System.Drawing.Point(192, 4);
            this.TextBoxN_5.Name = "TextBoxN_5";
            this.TextBoxN_5.Size = new System.Drawing.Size(34, 20);
            this.TextBoxN_5.TabIndex = 5;
            // 
            // UCEstrazioneRuota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextBoxN_5);
            this.Controls.Add(this.TextBoxN_4);
            this.Controls.Add(this.TextBoxN_3);
            this.Controls.Add(this.TextBoxN_2);
            this.Controls.Add(this.TextBoxN_1);
            this.Controls.Add(this.labelNomeRuota);
            this.Name = "UCEstrazioneRuota";
            this.Size = new System.Drawing.Size(239, 30);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNomeRuota;
        private System.Windows.Forms.TextBox TextBoxN_1;
        private System.Windows.Forms.TextBox TextBoxN_2;
        private System.Windows.Forms.TextBox TextBoxN_3;
        private System.Windows.Forms.TextBox TextBoxN_4;
        private System.Windows.Forms.TextBox TextBoxN_5;
    }
}
