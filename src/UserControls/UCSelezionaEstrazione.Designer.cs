namespace NewEra2026LottoLibrary.UserControls
{
    partial class UCSelezionaEstrazione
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSelezionaEstrazione = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSelezionaEstrazione
            // 
            this.buttonSelezionaEstrazione.Image = global::NewEra2026LottoLibrary.Properties.Resources.calendar_16;
            this.buttonSelezionaEstrazione.Location = new System.Drawing.Point(0, 0);
            this.buttonSelezionaEstrazione.Name = "buttonSelezionaEstrazione";
            this.buttonSelezionaEstrazione.Size = new System.Drawing.Size(35, 27);
            this.buttonSelezionaEstrazione.TabIndex = 1;
            this.buttonSelezionaEstrazione.UseVisualStyleBackColor = true;
            this.buttonSelezionaEstrazione.Click += new System.EventHandler(this.buttonSelezionaEstrazione_Click);
            // 
            // UCSelezionaEstrazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSelezionaEstrazione);
            this.Name = "UCSelezionaEstrazione";
            this.Size = new System.Drawing.Size(35, 27);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSelezionaEstrazione;
    }
}
