namespace NewEra2026LottoLibrary.UserControls
{
    partial class FormArchivioLight
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSeleziona = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.ucEstrazioneLight1 = new UCEstrazioneLight();
            this.SuspendLayout();
            // 
            // buttonSeleziona
            // 
            this.buttonSeleziona.Location = new System.Drawing.Point(2, 230);
            this.buttonSeleziona.Name = "buttonSeleziona";
            this.buttonSeleziona.Size = new System.Drawing.Size(75, 23);
            this.buttonSeleziona.TabIndex = 1;
            this.buttonSeleziona.Text = "Seleziona";
            this.buttonSeleziona.UseVisualStyleBackColor = true;
            this.buttonSeleziona.Click += new System.EventHandler(this.buttonSeleziona_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(146, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Esci";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ucEstrazioneLight1
            // 
            this.ucEstrazioneLight1.Archivio = null;
            this.ucEstrazioneLight1.Estrazione = null;
            this.ucEstrazioneLight1.Location = new System.Drawing.Point(2, 3);
            this.ucEstrazioneLight1.Name = "ucEstrazioneLight1";
            this.ucEstrazioneLight1.Size = new System.Drawing.Size(219, 221);
            this.ucEstrazioneLight1.TabIndex = 3;
            // 
            // FormArchivioLight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(227, 258);
            this.ControlBox = false;
            this.Controls.Add(this.ucEstrazioneLight1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSeleziona);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormArchivioLight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Titolo";
            this.Load += new System.EventHandler(this.FormArchivioLight_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormArchivioLight_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSeleziona;
        private System.Windows.Forms.Button buttonCancel;
        private UCEstrazioneLight ucEstrazioneLight1;
    }
}
