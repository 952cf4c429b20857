using System;
using System.Text;
using System.IO;
using System.Web;
using System.Security;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public partial class frmDiagSpreadsheet : Form
    {
        private void OutputTable(string filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TABLE rules=\"groups\">");
            sb.Append("<thead>");
            sb.Append("<TR>");
            sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[0].HeaderText); sb.Append("</TH>");
            // Only column 0 of the first grid is written, and then from column 3 onward; columns 1
            // and 2 are left out of the export. Each later grid starts at column 1, which keeps
            // its column 0 out of the table. The header loops here must skip the same columns as
            // the body loops below, or headers and cells stop lining up.
            for (int i = 3; i < dataGridView1.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView2.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView3.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView4.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView4.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView5.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView5.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView6.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView6.Columns[i].HeaderText); sb.Append("</TH>");
            }
            sb.Append("</TR></thead><tbody>");

            // The row count of the first grid drives all six grids. Row i of every grid goes into
            // the same HTML row, so each grid is expected to hold at least as many rows as the
            // first one, in the same order.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Each cell's Value is turned into text with ToString() and written as it is, with
                // no HTML encoding.
                sb.Append("<TR>"); sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[0].Value.ToString()); sb.Append("</TD>");
                for (int j = 3; j < dataGridView1.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView2.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView2.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView3.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView3.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView4.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView4.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView5.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView5.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView6.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView6.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                sb.Append("</TR>");
            }
            sb.Append("</tbody></TABLE>");

            string htmlh = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n" +
                "<html>\n<head>\n" +
                "<title>X-12 Diagnostics</title>\n<style type=\"text/css\">" +
                "table" + "{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\n" +
                "table td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n" +
                ";border-left: #000000 1px solid;\n" +
                "}\n" +
                "table th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\n" +
                "border-left: #000000 1px solid;\n" +
                "font-weight:bold;\n}\n" +
                "</style>\n" +
                "</head>\n<body>\n";

            // The StreamWriter overwrites any existing file at this path. The using block closes
            // the file even if the write throws.
            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.Write(htmlh + sb.ToString() + "</body>\n</html>");
            }
        }

        private void OutputTableWithColors(string filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TABLE rules=\"groups\">");
            sb.Append("<thead>");
            sb.Append("<TR>");
            sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[0].HeaderText); sb.Append("</TH>");
            for (int i = 3; i < dataGridView1.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView2.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView3.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView4.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView4.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView5.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView5.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView6.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView6.Columns[i].HeaderText); sb.Append("</TH>");
            }
            sb.Append("</TR></thead><tbody>");

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string wf = "";
                // Row highlighting is decided by the first grid's row style alone, and the whole
                // exported row takes that class. Styles are compared by reference, so only rows
                // given the shared failRowStyle or warnRowStyle object are matched; a style with
                // equal settings but a different instance gets no class.
                if (dataGridView1.Rows[i].DefaultCellStyle == failRowStyle)
                {
                    wf = " class=\"fail\"";
                }
                else if (dataGridView1.Rows[i].DefaultCellStyle == warnRowStyle)
                {
                    wf = " class=\"warn\"";
                }

                sb.Append("<TR" + wf + ">"); sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[0].Value.ToString()); sb.Append("</TD>");

                for (int j = 3; j < dataGridView1.Columns.Count; j++)
                {
                    // Cell styles are also matched by reference against the shared failCellStyle
                    // and warnCellStyle. Fail is checked first, so a cell can carry only one
                    // class. The CSS below renders "cfail" bold and "cwarn" italic.
                    if (dataGridView1.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView1.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>"); 
                    sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView2.Columns.Count; j++)
                {
                    if (dataGridView2.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView2.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView2.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView3.Columns.Count; j++)
                {
                    if (dataGridView3.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView3.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView3.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView4.Columns.Count; j++)
                {
                    if (dataGridView4.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView4.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView4.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView5.Columns.Count; j++)
                {
                    if (dataGridView5.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView5.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView5.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView6.Columns.Count; j++)
                {
                    if (dataGridView6.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView6.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView6.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                sb.Append("</TR>");
            }
            sb.Append("</tbody></TABLE>");

            string htmlh = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n" +
                "<html>\n<head>\n" +
                "<title>X-12 Diagnostics</title>\n<style type=\"text/css\">" +
                "table" + "{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\n" +
                "table td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n" +
                ";border-left: #000000 1px solid;\n" +
                "}\n" +
                ".cfail{font-weight:bold;}\n.cwarn{font-style:italic;}\n" +
                "table tr.fail{background-color:" + ds.FailRowBackColor + "; color:" + ds.FailRowForeColor + "}\n" +
                "table tr.warn{background-color:" + ds.WarnRowBackColor + "; color:" + ds.WarnRowForeColor + "}\n" +
                "table th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\n" +
                "border-left: #000000 1px solid;\n" +
                "font-weight:bold;\n}\n" +
                "</style>\n" +
                "</head>\n<body>\n";

            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.Write(htmlh + sb.ToString() + "</body>\n</html>");
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The dialog only allows .html files. The plain export is written only when the user
            // presses OK and a file name is set.
            SaveFileDialog sfd = new SaveFileDialog(); sfd.Filter = "HTML|*.html"; sfd.Title = "Save Table";
            if (sfd.ShowDialog() == DialogResult.OK)
                if (sfd.FileName != "")
                    OutputTable(sfd.FileName.ToString());
        }


        private void diagnosticListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form created here has not been shown yet, so CanFocus is false and the next branch
            // replaces it and shows it. After the help window is closed, CanFocus also reads
            // false, so a fresh window is created rather than reusing the closed one. While it is
            // open, it is only brought to the front.
            if (fdh == null)
                fdh = new frmDiagHelp();
            if (fdh.CanFocus == false)
            {
                fdh = new frmDiagHelp();
                fdh.Show();
            }
            else
                fdh.BringToFront();

        }
        private void showWarningsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The threshold, style and save-table menu items are usable only while warnings are
            // shown. They follow the check state on every toggle.
            failureWarningThreshholdsToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            tableStylesToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            saveTableToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            // The flag is stored in the settings object before the file is rewritten below, so the
            // saved file records the new state.
            ds.ShowWarnings = showWarningsToolStripMenuItem.Checked;

            XmlSerializer ysw;
            TextWriter tw;

            if (showWarningsToolStripMenuItem.Checked)
            {
                // Layout is suspended on all six grids while CheckRow restyles every row, so the
                // grids do not redraw once per changed cell. The grids are resumed after all rows
                // are checked.
                for (int j = 0; j < 6; j++)
                {
                    dgv[j].SuspendLayout();
                }

                // The number of rows is taken from the first grid and kept in numrows, and each
                // index is checked with CheckRow.
                numrows = dataGridView1.Rows.Count;
                for (int i = 0; i < numrows; i++)
                {
                    CheckRow(i);
                }
                for (int j = 0; j < 6; j++)
                {
                    dgv[j].ResumeLayout(true);
                }
            }
            else
            {
                DataGridView[] dgv = { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView6 };

                foreach (DataGridView q in dgv)
                {
                    foreach (DataGridViewRow r in q.Rows)
                    {
                        // Setting a row style or cell style to null returns it to the grid's
                        // default look. This also makes the reference checks in
                        // OutputTableWithColors fall through to the plain "<TD>" and an empty row
                        // class.
                        r.DefaultCellStyle = null;
                        foreach (DataGridViewCell c in r.Cells)
                        {
                            c.Style = null;
                        }
                    }
                }
            }

            //rewrite settings file
            try
            {
                // The whole settings object is written to xmf, replacing its contents. Any
                // exception is swallowed, so the on-screen toggle still takes effect when the file
                // cannot be written.
                ysw = new XmlSerializer(typeof(DiagnosticSettings));
                tw = new StreamWriter(xmf);
                ysw.Serialize(tw, ds);
                tw.Close();
            }
            catch { }//do nohing
        }

        /// <summary>
        /// Disposes the designer's components only on an explicit Dispose call, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
