using System;
using System.Drawing;
using System.Windows.Forms;
using NewEra2026LottoLibrary.UserControls;

namespace NewEra2026LottoLibrary.Example {
    /// <summary>
    /// Example host: loads the archive named on the command line and shows the browse control
    /// beside the calendar button that opens the picker.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Archivio archivio = new Archivio(args.Length > 0 ? args[0] : "archivio.txt");
            archivio.Carica();

            UCEstrazione ucEstrazione = new UCEstrazione();
            ucEstrazione.Location = new Point(0, 0);
            ucEstrazione.Archivio = archivio;

            UCSelezionaEstrazione ucSelezionaEstrazione = new UCSelezionaEstrazione();
            ucSelezionaEstrazione.Location = new Point(ucEstrazione.Right + 4, 10);
            ucSelezionaEstrazione.Archivio = archivio;

            Form form = new Form();
            form.Text = "Archivio: " + archivio.NumeroEstrazioni.ToString() + " estrazioni";
            form.ClientSize = new Size(ucSelezionaEstrazione.Right + 10, ucEstrazione.Bottom);
            form.Controls.Add(ucEstrazione);
            form.Controls.Add(ucSelezionaEstrazione);
            Application.Run(form);
        }
    }
}
