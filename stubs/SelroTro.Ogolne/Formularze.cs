// Stand-in for the ERP's small shared windows and window settings (SelroTro.Ogolne):
// FmProgressMaly, the "please wait" window shown around long work, and CLUstawieniaOkna, which
// keeps a window's position and size for the next time in this run.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    public class FmProgressMaly : Form
    {
        public FmProgressMaly()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(220, 40);
            ShowInTaskbar = false;
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
        }

        public void Pokaz()
        {
            Show();
            Application.DoEvents();
        }

        public void Zamknij()
        {
            Close();
        }
    }

    public static class CLUstawieniaOkna
    {
        private static readonly Dictionary<string, Rectangle> okna = new Dictionary<string, Rectangle>();

        public static void PrzywrocOkno(Form okno)
        {
            Rectangle r;
            if (okna.TryGetValue(okno.Name, out r)) okno.Bounds = r;
        }

        public static void ZapiszOkno(Form okno)
        {
            okna[okno.Name] = okno.Bounds;
        }
    }
}
