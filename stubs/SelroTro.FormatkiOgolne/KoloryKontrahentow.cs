// Stand-in for SelroTro.FormatkiOgolne.ColorMarkerUC: the ERP's shared controls for a partner's
// colour marker: a picker (a combo box of the markers, each drawn with its colour) and a
// window listing the markers.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls.ColorMarkerModel;

namespace SelroTro.FormatkiOgolne.ColorMarkerUC
{
    public class ucColorPicker : UserControl
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed, Dock = DockStyle.Fill };

        public ucColorPicker()
        {
            combo.DrawItem += RysujKolor;
            Controls.Add(combo);
        }

        public Size ComboBoxSize
        {
            get { return combo.Size; }
            set { combo.Size = value; }
        }

        public void FillColors(List<ColorMarker> markers)
        {
            combo.Items.Clear();
            combo.Items.AddRange(markers.Cast<object>().ToArray());
        }

        /// <summary>Selects the marker with this id; an unknown id leaves nothing selected.</summary>
        public void SelectColor(int colorId)
        {
            combo.SelectedItem = combo.Items.Cast<ColorMarker>().FirstOrDefault(m => m.Id == colorId);
        }

        /// <summary>The id of the selected marker, -1 when none is selected.</summary>
        public int GetSelectedColorId()
        {
            return (combo.SelectedItem as ColorMarker)?.Id ?? -1;
        }

        private void RysujKolor(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                Kolory.Rysuj(e.Graphics, e.Bounds, (ColorMarker)combo.Items[e.Index], e.Font, e.ForeColor);
            e.DrawFocusRectangle();
        }
    }

    public class FmColorLegend : Form
    {
        public FmColorLegend(List<ColorMarker> markers)
        {
            Text = "Legenda kolorów";
            Size = new Size(260, 60 + 22 * markers.Count);
            var lista = new ListBox { Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 20 };
            lista.Items.AddRange(markers.Cast<object>().ToArray());
            lista.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index >= 0)
                    Kolory.Rysuj(e.Graphics, e.Bounds, (ColorMarker)lista.Items[e.Index], e.Font, e.ForeColor);
            };
            Controls.Add(lista);
        }
    }

    internal static class Kolory
    {
        /// <summary>A square of the marker's colour (none for "no colour") followed by its name.</summary>
        public static void Rysuj(Graphics g, Rectangle r, ColorMarker m, Font font, Color tekst)
        {
            if (!string.IsNullOrEmpty(m.ColorName))
                using (var pedzel = new SolidBrush(Color.FromName(m.ColorName)))
                    g.FillRectangle(pedzel, r.X + 2, r.Y + 2, r.Height - 4, r.Height - 4);
            TextRenderer.DrawText(g, m.Name, font, new Point(r.X + r.Height + 2, r.Y + 1), tekst);
        }
    }
}
