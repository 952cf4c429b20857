/*
 * Lets the user edit the diagnostics table's row colours and cell fonts, with labels serving as
 * live previews. The constructor loads the settings into the labels' colours and fonts. Each
 * button opens a colour or font dialog seeded from its label and writes the choice back to that
 * label. btnOK_Click then copies every label value into the settings. No other method here writes
 * to the settings, so until OK is clicked the labels hold all pending edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Table styles of the diagnostics window: the colours of failed and warning rows and the
    /// fonts of failed, warning and regular cells. OK writes them into the settings object.
    /// </summary>
    public partial class frmTableStyle : Form
    {
        /// <summary>
        /// Set in the constructor and read there; btnOK_Click is its only writer.
        /// </summary>
        private DiagnosticSettings ds;

        public frmTableStyle(ref DiagnosticSettings diagSet)
        {
            InitializeComponent();
            ds = diagSet;
            // Colours are kept as HTML strings, a colour name or a form like "#FF0000", and parsed
            // here; ColorTranslator.ToHtml in btnOK_Click turns them back into that form.
            lblFailRow.BackColor = ColorTranslator.FromHtml(ds.FailRowBackColor);
            lblFailRow.ForeColor = ColorTranslator.FromHtml(ds.FailRowForeColor);
            lblWarnRow.BackColor = ColorTranslator.FromHtml(ds.WarnRowBackColor);
            lblWarnRow.ForeColor = ColorTranslator.FromHtml(ds.WarnRowForeColor);
            lblFailFont.Font = ds.FailCellFont;
            lblWarnFont.Font = ds.WarnCellFont;
            lblRegFont.Font = ds.RegCellFont;
        }

        /// <summary>
        /// Returns the dialog's colour on OK and the given colour otherwise, so cancelling leaves
        /// the caller's label as it was.
        /// </summary>
        private Color ChooseColor(Color c)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = c;
            if (cd.ShowDialog() == DialogResult.OK)
                return cd.Color;
            return c;
        }

        /// <summary>
        /// Same pattern as ChooseColor: on cancel the label keeps its current font.
        /// </summary>
        private Font ChooseFont(Font f)
        {
            FontDialog fd = new FontDialog();
            fd.Font = f;
            if (fd.ShowDialog() == DialogResult.OK)
                return fd.Font;
            return f;
        }

        /// <summary>The family name as DiagnosticSettings keeps it ("genss" for the generic sans serif).</summary>
        private string FamilyName(Font f)
        {
            if (f.FontFamily.Name == FontFamily.GenericSansSerif.Name)
                return "genss";
            return f.FontFamily.Name;
        }

        private void btnFailBack_Click(object sender, EventArgs e)
        {
            lblFailRow.BackColor = ChooseColor(lblFailRow.BackColor);
        }

        private void btnFailFore_Click(object sender, EventArgs e)
        {
            lblFailRow.ForeColor = ChooseColor(lblFailRow.ForeColor);
        }

        private void btnWarnBack_Click(object sender, EventArgs e)
        {
            lblWarnRow.BackColor = ChooseColor(lblWarnRow.BackColor);
        }

        private void btnWarnFore_Click(object sender, EventArgs e)
        {
            lblWarnRow.ForeColor = ChooseColor(lblWarnRow.ForeColor);
        }

        private void btnFailFont_Click(object sender, EventArgs e)
        {
            lblFailFont.Font = ChooseFont(lblFailFont.Font);
        }

        private void btnWarnFont_Click(object sender, EventArgs e)
        {
            lblWarnFont.Font = ChooseFont(lblWarnFont.Font);
        }

        private void btnRegFont_Click(object sender, EventArgs e)
        {
            lblRegFont.Font = ChooseFont(lblRegFont.Font);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ds.FailRowBackColor = ColorTranslator.ToHtml(lblFailRow.BackColor);
            ds.FailRowForeColor = ColorTranslator.ToHtml(lblFailRow.ForeColor);
            ds.WarnRowBackColor = ColorTranslator.ToHtml(lblWarnRow.BackColor);
            ds.WarnRowForeColor = ColorTranslator.ToHtml(lblWarnRow.ForeColor);
            // A font is saved as three values, family name, size and style, rather than as a Font
            // object; FamilyName turns the generic sans serif family into its stored key.
            ds.FailFontFamilyName = FamilyName(lblFailFont.Font);
            ds.FailFontSize = lblFailFont.Font.Size;
            ds.FailFontStyle = lblFailFont.Font.Style;
            ds.WarnFontFamilyName = FamilyName(lblWarnFont.Font);
            ds.WarnFontSize = lblWarnFont.Font.Size;
            ds.WarnFontStyle = lblWarnFont.Font.Style;
            ds.RegFontFamilyName = FamilyName(lblRegFont.Font);
            ds.RegFontSize = lblRegFont.Font.Size;
            ds.RegFontStyle = lblRegFont.Font.Style;
        }
    }
}
