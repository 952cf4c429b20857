/*
 * Colours the diagnostic summary grids by comparing each row's cells against the fail and warning
 * thresholds in the settings object ds, and handles the form's menu and grid events. CheckRow does
 * the core work. Given a row index, it reads that row from six grids using the same index in each,
 * styles failing or warning cells, and then styles the whole row in all six grids. Rows are
 * checked as they arrive through dataGridView6_RowsAdded, once every grid holds the new row, and
 * all rows are cleared and rechecked when the thresholds dialog is confirmed. Changes from either
 * settings dialog are written back to the xmf file as XML, and the ACF checks accept the range
 * form that FailuresToString produces.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class frmDiagSpreadsheet : Form
    {
        /// <summary>
        /// Keeps only the lags that fall on the first three multiples of iPer and joins them with
        /// an "s" prefix and no separator. With iPer 12 and entries "6", "12", "", "24", "36" the
        /// result is "s12s24s36": 6 is dropped and the empty entry is skipped. The result is an
        /// empty string when nothing matches, and a non-empty entry that is not an integer makes
        /// int.Parse throw to the caller.
        /// </summary>
        private string SeasFailuresToString(string[] aFail, int iPer)
        {
            string seasLags = "";
            for (int i = 0; i < aFail.Length; i++)
            {
                if (aFail[i].ToString() != "")
                {
                    int lag = int.Parse(aFail[i].ToString());
                    if (((lag == iPer) || (lag == (iPer * 2))) || (lag == (iPer * 3)))
                    {
                        seasLags = seasLags + "s" + lag.ToString();
                    }
                }
            }
            return seasLags;
        }

        /// <summary>
        /// Turns the first nFail entries of the form "lag:rest" into a compact list in which
        /// consecutive lags collapse into a first-last range. Each aFail entry is overwritten in
        /// place with its trimmed lag text, so the caller's array changes. nFail must be at least 1
        /// and no more than aFail.Length, and an entry without ":" makes Substring throw because
        /// IndexOf returns -1.
        /// </summary>
        private string FailuresToString(string[] aFail, int nFail)
        {
            int[] lags = new int[nFail];
            for (int i = 0; i < nFail; i++)
            {
                aFail[i] = aFail[i].Trim();
                aFail[i] = aFail[i].Substring(0, aFail[i].IndexOf(":"));
                lags[i] = int.Parse(aFail[i]);
            }
            if (nFail == 1)
            {
                return lags[0].ToString();
            }
            string result = lags[0].ToString();
            // Lags are joined with "-" when a lag is exactly one more than the one before it, and
            // with ":" otherwise. For lags 12, 13, 14, 20 this builds "12-13-14:20".
            for (int j = 1; j < nFail; j++)
            {
                if (lags[j] == (lags[j - 1] + 1))
                {
                    result = result + "-" + lags[j].ToString();
                }
                else
                {
                    result = result + ":" + lags[j].ToString();
                }
            }
            // Splitting on ":" gives the runs "12-13-14" and "20". Each run is appended after a
            // space, so the example ends as " 12-14 20", keeping the leading space.
            string[] runs = result.Split(new char[] { ':' });
            result = "";
            for (int k = 0; k < runs.Length; k++)
            {
                if (runs[k].IndexOf("-") > -1)
                {
                    // Keeping the text before the first dash and after the last dash leaves only a
                    // run's two ends, so "12-13-14" becomes "12-14".
                    result = result + " " + runs[k].Substring(0, runs[k].IndexOf("-")) + "-" + runs[k].Substring(runs[k].LastIndexOf("-") + 1);
                }
                else
                {
                    result = result + " " + runs[k];
                }
            }
            // When all lags form one run, the dash is doubled: lags 3, 4 give " 3-4" and then "
            // 3--4". A lone lag returns earlier without the leading space, so lag 5 comes back as
            // "5".
            if ((runs.Length == 1) && (result.IndexOf("-") > -1))
            {
                result = result.Substring(0, result.IndexOf("-")) + "--" + result.Substring(result.IndexOf("-") + 1);
            }
            return result;
        }

        /// <summary>
        /// Normalises seasonal filter text: "def" becomes "x11default", runs of spaces collapse to
        /// one, and a list whose space-separated entries are all identical shrinks to a single
        /// entry. "3x3  3x3 3x3" returns "3x3", while "3x3 3x5" comes back with only its spacing
        /// collapsed. Text with no space skips the collapsing and the comparison.
        /// </summary>
        private string CheckSeasonalFilter(string sfilter)
        {
            sfilter = sfilter.Replace("def", "x11default");
            if (sfilter.IndexOf(" ") > -1)
            {
                // The replacement repeats until no double space remains, because one pass over
                // three spaces leaves two.
                do
                {
                    sfilter = sfilter.Replace("  ", " ");
                }
                while (sfilter.IndexOf("  ") > -1);
                string[] filters = sfilter.Split(new char[] { ' ' });
                string firstFilter = filters[0];
                bool allSame = true;
                for (int i = 1; i < filters.Length; i++)
                {
                    if (!firstFilter.Equals(filters[i]))
                    {
                        allSame = false;
                    }
                }
                if (allSame)
                {
                    return firstFilter;
                }
            }
            return sfilter;
        }

        /// <summary>
        /// Applies every threshold rule to row i. Each rule styles its own cell with failCellStyle
        /// or warnCellStyle and sets rowFailed or rowWarned. At the end, a failed row gets
        /// failRowStyle and a warned row gets warnRowStyle in all six grids, with failure taking
        /// precedence. This method only assigns styles and does not remove them, which is why the
        /// thresholds handler clears the styles before rechecking. The body sits in one try with an
        /// empty catch. An exception outside the inner catches, such as from a null cell Value or a
        /// number that will not parse, stops the remaining rules for the row, keeps the cell styles
        /// set so far and skips the row style.
        /// </summary>
        private void CheckRow(int i)
        {
            try
            {
                bool rowFailed = false;
                bool rowWarned = false;
                bool regFailed = false;
                bool cellWarned = false;
                string warnSpectrumPeaks = this.ds.WarnSpectrumPeaks.Trim();
                string failPeaks = this.ds.FailSpectrumPeaks.Trim();
                // The fail list is split without dropping empty entries; the length test below
                // skips them, because IndexOf finds an empty string in any cell text.
                string[] peaks = failPeaks.Split(new char[] { ' ' });
                // Holds one flag each for residPeaks, sAdjPeaks and irrPeaks. A cell flagged by a
                // fail peak is skipped by the warning pass, so its fail style is not replaced by
                // the warning style.
                bool[] peakMarked = new bool[3];
                for (int j = 0; j < peaks.Length; j++)
                {
                    if (peaks[j].Trim().Length != 0)
                    {
                        // Matching is by substring, so a peak entry counts wherever it appears
                        // inside the cell's text.
                        if (this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[j]) > -1)
                        {
                            peakMarked[0] = true;
                        }
                        if (this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[j]) > -1)
                        {
                            peakMarked[1] = true;
                        }
                        if (this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[j]) > -1)
                        {
                            peakMarked[2] = true;
                        }
                    }
                }
                if ((peakMarked[0] || peakMarked[1]) || peakMarked[2])
                {
                    if (peakMarked[0])
                    {
                        this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    if (peakMarked[1])
                    {
                        this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    if (peakMarked[2])
                    {
                        this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    rowFailed = true;
                }
                // Empty warning entries from repeated spaces are dropped by the split, as they
                // would match every peaks cell.
                if (warnSpectrumPeaks.Trim().Length > 0)
                {
                    peaks = warnSpectrumPeaks.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int k = 0; k < peaks.Length; k++)
                    {
                        if (!peakMarked[0] && (this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[k]) > -1))
                        {
                            peakMarked[0] = true;
                            this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                        if (!peakMarked[1] && (this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[k]) > -1))
                        {
                            peakMarked[1] = true;
                            this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                        if (!peakMarked[2] && (this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(peaks[k]) > -1))
                        {
                            peakMarked[2] = true;
                            this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                }
                // When FailOriPeak is set, WarnOriPeak is not consulted for this column, so a cell
                // containing "ori" is styled as a failure. The warning branch runs only when
                // failing on this peak is turned off.
                if (this.ds.FailOriPeak)
                {
                    if (this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1)
                    {
                        this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                }
                else if (this.ds.WarnOriPeak && (this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1))
                {
                    this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    rowWarned = true;
                }
                // The tDPeaks column follows the same fail-before-warn rule and also looks for
                // "ori".
                if (this.ds.FailTDPeak)
                {
                    if (this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1)
                    {
                        this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                }
                else if (this.ds.WarnTDPeak && (this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1))
                {
                    this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    rowWarned = true;
                }
                double failP = this.ds.FailP;
                double warnP = this.ds.WarnP;
                double failT = this.ds.FailT;
                double warnT = this.ds.WarnT;
                string[] regColumns;
                // With FailP and WarnP at 1 and FailT and WarnT at 0, no p-value can exceed its
                // limit and no absolute t-value can fall below zero. In that case the six
                // regression columns are skipped entirely.
                if (((failP != 1.0) || (warnP != 1.0)) || ((failT != 0.0) || (warnT != 0.0)))
                {
                    // The loop bound of 6 matches the length of this array of dataGridView2
                    // columns.
                    regColumns = new string[] { "tradingDayDataGridViewTextBoxColumn", "holidayDataGridViewTextBoxColumn", "seasonalDataGridViewTextBoxColumn", "constantDataGridViewTextBoxColumn", "userDataGridViewTextBoxColumn", "codedOutliersDataGridViewTextBoxColumn" };
                    for (int m = 0; m < 6; m++)
                    {
                        string regText = this.dataGridView2.Rows[i].Cells[regColumns[m]].Value.ToString();
                        if (!regText.Equals(""))
                        {
                            // Both flags are reset for each column so one cell's result does not
                            // carry into the next.
                            regFailed = false;
                            cellWarned = false;
                            string pText = regText;
                            // Each "[p" token holds a p-value up to the next "]". For "[p0.12]
                            // [p0.003]" with FailP 0.05, the value 0.12 sets regFailed and the
                            // loop breaks at that token, since later tokens cannot change a
                            // failure.
                            while (pText.IndexOf("[p") > -1)
                            {
                                string s = pText.Substring(pText.IndexOf("[p") + 2);
                                s = s.Substring(0, s.IndexOf("]"));
                                // A token that is not a number is ignored by the empty catch, and
                                // scanning moves on to the next token.
                                try
                                {
                                    double pValue = double.Parse(s);
                                    if (pValue > failP)
                                    {
                                        regFailed = true;
                                    }
                                    if (pValue > warnP)
                                    {
                                        cellWarned = true;
                                    }
                                }
                                catch
                                {
                                }
                                // Cutting the text past "[p" before the next search is what moves
                                // the loop forward; without it, the same token would be found on
                                // every pass.
                                pText = pText.Substring(pText.IndexOf("[p") + 2);
                                if (!regFailed)
                                {
                                    continue;
                                }
                                break;
                            }
                            // t-values are examined only while no p-value has failed, and here a
                            // small absolute t is the bad case. With FailT 1.96, "[t-1.2]" becomes
                            // 1.2, which is below 1.96 and fails the cell. regText is consumed
                            // token by token; the styling below goes through the cell, not this
                            // string.
                            while ((regText.IndexOf("[t") > -1) && !regFailed)
                            {
                                regText = regText.Substring(regText.IndexOf("[t") + 2);
                                string tText = regText.Substring(0, regText.IndexOf("]"));
                                try
                                {
                                    double tValue = double.Parse(tText);
                                    if (tValue < 0.0)
                                    {
                                        tValue *= -1.0;
                                    }
                                    if (tValue < failT)
                                    {
                                        regFailed = true;
                                    }
                                    if (tValue < warnT)
                                    {
                                        cellWarned = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            // Fail beats warn: a failing cell does not also get the warning style,
                            // and either outcome feeds the row flags.
                            if (regFailed)
                            {
                                this.dataGridView2.Rows[i].Cells[regColumns[m]].Style = this.failCellStyle;
                                rowFailed = true;
                            }
                            else if (cellWarned)
                            {
                                this.dataGridView2.Rows[i].Cells[regColumns[m]].Style = this.warnCellStyle;
                                rowWarned = true;
                            }
                        }
                    }
                }
                // cellFailed is reused for several unrelated "already failed" checks below; each
                // section sets it before relying on it.
                bool cellFailed = false;
                if (this.ds.FailNormal)
                {
                    // A normality cell counts as bad when its whole trimmed text is "failed" or
                    // when it contains "skewed" anywhere.
                    if (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().Equals("failed") || (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1))
                    {
                        this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                        cellFailed = true;
                    }
                }
                // The warning style applies only when the fail rule is off or did not match, using
                // the same two text tests.
                if ((this.ds.WarnNormal && !cellFailed) && (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().Equals("failed") || (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1)))
                {
                    this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    rowWarned = true;
                }
                // lBQFail holds an integer count, and both limits are inclusive. With FailNumLBQ 3
                // and WarnNumLBQ 1, a count of 2 warns and a count of 3 fails. A count that is not
                // an integer is skipped by the empty catch.
                string cellText = this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    try
                    {
                        int lbqCount = int.Parse(cellText);
                        if (lbqCount >= this.ds.FailNumLBQ)
                        {
                            this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (lbqCount >= this.ds.WarnNumLBQ)
                        {
                            this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                    catch
                    {
                    }
                    // The sigSeasLBQ cell is read inside the count branch, so it is examined only
                    // when the lBQFail cell is non-empty.
                    cellText = this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!cellText.Equals(""))
                    {
                        // The cell lists seasonal lags as "s12s24"; the lag-12 rule looks for "12"
                        // or "s4" (quarterly), so that "24" does not match it. Fail conditions are
                        // checked before warnings, and the first matching branch sets the style.
                        if (this.ds.FailLBQ12 && ((cellText.IndexOf("12") > -1) || (cellText.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (this.ds.FailLBQ24 && ((cellText.IndexOf("24") > -1) || (cellText.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (this.ds.WarnLBQ12 && ((cellText.IndexOf("12") > -1) || (cellText.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                        else if (this.ds.WarnLBQ24 && ((cellText.IndexOf("24") > -1) || (cellText.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                }
                // dataGridViewTextBoxColumn11 and dataGridViewTextBoxColumn13 repeat the count and
                // seasonal-lag rules above with the BPQ thresholds. As before, the seasonal cell
                // is read only when the count cell is non-empty.
                cellText = this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    try
                    {
                        int bpqCount = int.Parse(cellText);
                        if (bpqCount >= this.ds.FailNumBPQ)
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (bpqCount >= this.ds.WarnNumBPQ)
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                    catch
                    {
                    }
                    cellText = this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Value.ToString().Trim();
                    if (!cellText.Equals(""))
                    {
                        if (this.ds.FailBPQ12 && ((cellText.IndexOf("12") > -1) || (cellText.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (this.ds.FailBPQ24 && ((cellText.IndexOf("24") > -1) || (cellText.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (this.ds.WarnBPQ12 && ((cellText.IndexOf("12") > -1) || (cellText.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                        else if (this.ds.WarnBPQ24 && ((cellText.IndexOf("24") > -1) || (cellText.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                }
                // The sigACF cell is a space-separated list of single lags and ranges. A range
                // takes the number before its first dash and after its last, so both "1-3" and the
                // doubled "1--3" expand to 1, 2, 3. For "1-3 12" the lags are 1, 2, 3, 12, and
                // with 12 in FailACF the cell fails. Single entries that are not numbers are
                // dropped by the catch, including empty ones from leading or repeated spaces. A
                // range with a non-numeric end throws to the outer catch.
                cellText = this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    int[] failACF = this.ds.FailACF;
                    int[] warnACF = this.ds.WarnACF;
                    string[] acfEntries = cellText.Split(new char[] { ' ' });
                    List<int> acfLags = new List<int>();
                    for (int j = 0; j < acfEntries.Length; j++)
                    {
                        if (acfEntries[j].IndexOf("-") > -1)
                        {
                            int from = int.Parse(acfEntries[j].Substring(0, acfEntries[j].IndexOf("-")));
                            int to = int.Parse(acfEntries[j].Substring(acfEntries[j].LastIndexOf("-") + 1));
                            for (int lag = from; lag <= to; lag++)
                            {
                                acfLags.Add(lag);
                            }
                        }
                        else
                        {
                            try
                            {
                                acfLags.Add(int.Parse(acfEntries[j]));
                            }
                            catch
                            {
                            }
                        }
                    }
                    // cellFailed is reset here so an earlier normality failure does not mark this
                    // cell. Any lag in FailACF fails the cell; otherwise, any lag in WarnACF
                    // warns.
                    cellFailed = false;
                    for (int j = 0; j < failACF.Length; j++)
                    {
                        if (acfLags.Contains(failACF[j]))
                        {
                            cellFailed = true;
                        }
                    }
                    if (cellFailed)
                    {
                        this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else
                    {
                        cellWarned = false;
                        for (int j = 0; j < warnACF.Length; j++)
                        {
                            if (acfLags.Contains(warnACF[j]))
                            {
                                cellWarned = true;
                            }
                        }
                        if (cellWarned)
                        {
                            rowWarned = true;
                            this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        }
                    }
                }
                // The sigPACF cell is parsed the same way and is judged against the same FailACF
                // and WarnACF lists.
                cellText = this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    int[] failACF = this.ds.FailACF;
                    int[] warnACF = this.ds.WarnACF;
                    string[] pacfEntries = cellText.Split(new char[] { ' ' });
                    List<int> pacfLags = new List<int>();
                    for (int j = 0; j < pacfEntries.Length; j++)
                    {
                        if (pacfEntries[j].IndexOf("-") > -1)
                        {
                            int from = int.Parse(pacfEntries[j].Substring(0, pacfEntries[j].IndexOf("-")));
                            int to = int.Parse(pacfEntries[j].Substring(pacfEntries[j].LastIndexOf("-") + 1));
                            for (int lag = from; lag <= to; lag++)
                            {
                                pacfLags.Add(lag);
                            }
                        }
                        else
                        {
                            try
                            {
                                pacfLags.Add(int.Parse(pacfEntries[j]));
                            }
                            catch
                            {
                            }
                        }
                    }
                    cellFailed = false;
                    for (int j = 0; j < failACF.Length; j++)
                    {
                        if (pacfLags.Contains(failACF[j]))
                        {
                            cellFailed = true;
                        }
                    }
                    if (cellFailed)
                    {
                        this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else
                    {
                        cellWarned = false;
                        for (int j = 0; j < warnACF.Length; j++)
                        {
                            if (pacfLags.Contains(warnACF[j]))
                            {
                                cellWarned = true;
                            }
                        }
                        if (cellWarned)
                        {
                            rowWarned = true;
                            this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        }
                    }
                }
                // Outlier counts use inclusive limits like the LBQ counts. int.Parse is not
                // wrapped here, so a count that is not an integer ends the row's checks through
                // the outer catch.
                cellText = this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    int outlierCount = int.Parse(cellText);
                    if (outlierCount >= this.ds.FailOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else if (outlierCount >= this.ds.WarnOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Style = this.warnCellStyle;
                        rowWarned = true;
                    }
                }
                // The second count column applies the same rule with FailAutoOut and WarnAutoOut.
                cellText = this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Value.ToString().Trim();
                if (!cellText.Equals(""))
                {
                    int autoOutlierCount = int.Parse(cellText);
                    if (autoOutlierCount >= this.ds.FailAutoOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else if (autoOutlierCount >= this.ds.WarnAutoOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Style = this.warnCellStyle;
                        rowWarned = true;
                    }
                }
                // The sF value is judged when present, and the sA value is checked only when the
                // sF cell is blank. Both use the FailSFSpan and WarnSFSpan limits. The tests are
                // strict, so a value equal to the fail limit is not a failure.
                if (this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double sfSpan = double.Parse(this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (sfSpan > this.ds.FailSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else if (sfSpan > this.ds.WarnSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        rowWarned = true;
                    }
                }
                else if (this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double saSpan = double.Parse(this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (saSpan > this.ds.FailSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else if (saSpan > this.ds.WarnSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        rowWarned = true;
                    }
                }
                // mM is checked on its own with its own span limits, whether or not sF or sA had a
                // value.
                if (this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double mmSpan = double.Parse(this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (mmSpan > this.ds.FailMMSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        rowFailed = true;
                    }
                    else if (mmSpan > this.ds.WarnMMSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        rowWarned = true;
                    }
                }
                // The eleven M columns and two Q columns map by position onto FailM/WarnM and
                // FailQ/WarnQ, so those arrays need at least 11 and 2 entries. A shorter array
                // throws and ends the row's checks.
                string[] mColumns = new string[] { "dataGridViewTextBoxColumn232", "dataGridViewTextBoxColumn233", "dataGridViewTextBoxColumn234", "dataGridViewTextBoxColumn235", "dataGridViewTextBoxColumn236", "dataGridViewTextBoxColumn237", "dataGridViewTextBoxColumn238", "dataGridViewTextBoxColumn239", "dataGridViewTextBoxColumn240", "dataGridViewTextBoxColumn241", "dataGridViewTextBoxColumn242" };
                string[] qColumns = new string[] { "dataGridViewTextBoxColumn243", "dataGridViewTextBoxColumn244" };
                for (int n = 0; n < 11; n++)
                {
                    string mText = this.dataGridView6.Rows[i].Cells[mColumns[n]].Value.ToString().Trim();
                    if (!mText.Equals(""))
                    {
                        double mValue = double.Parse(mText);
                        // With FailM[n] 1.0 and WarnM[n] 0.8, a value of 0.9 warns, and 1.0 itself
                        // also only warns because both tests are strict.
                        if (mValue > this.ds.FailM[n])
                        {
                            this.dataGridView6.Rows[i].Cells[mColumns[n]].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (mValue > this.ds.WarnM[n])
                        {
                            this.dataGridView6.Rows[i].Cells[mColumns[n]].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                }
                int index = 0;
                while (index < 2)
                {
                    string qText = this.dataGridView6.Rows[i].Cells[qColumns[index]].Value.ToString().Trim();
                    if (!qText.Equals(""))
                    {
                        double qValue = double.Parse(qText);
                        if (qValue > this.ds.FailQ[index])
                        {
                            this.dataGridView6.Rows[i].Cells[qColumns[index]].Style = this.failCellStyle;
                            rowFailed = true;
                        }
                        else if (qValue > this.ds.WarnQ[index])
                        {
                            this.dataGridView6.Rows[i].Cells[qColumns[index]].Style = this.warnCellStyle;
                            rowWarned = true;
                        }
                    }
                    index++;
                }
                // The row style goes on the same row in all six grids, so a flagged series is
                // highlighted on every tab, and a failed row does not get the warning row style.
                if (rowFailed)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        this.dgv[j].Rows[i].DefaultCellStyle = this.failRowStyle;
                    }
                }
                else if (rowWarned)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        this.dgv[j].Rows[i].DefaultCellStyle = this.warnRowStyle;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the thresholds dialog on ds by reference. On OK, every cell and row style in the
        /// six grids is cleared before rechecking, because CheckRow only adds styles and would
        /// otherwise keep marks from the old thresholds. Rows are rechecked regardless of
        /// ShowWarnings, and the settings are then serialised to xmf, with any error while writing
        /// ignored.
        /// </summary>
        private void failureWarningThreshholdsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDiagFailures dialog = new frmDiagFailures(ref this.ds);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < 6; i++)
                {
                    // Layout stays suspended across clearing and rechecking so the grids do not
                    // lay out again for each style change; the matching ResumeLayout calls follow
                    // the recheck.
                    this.dgv[i].SuspendLayout();
                    for (int j = 0; j < this.dgv[i].RowCount; j++)
                    {
                        this.dgv[i].Rows[j].DefaultCellStyle = null;
                        for (int k = 0; k < this.dgv[i].ColumnCount; k++)
                        {
                            this.dgv[i].Rows[j].Cells[k].Style = null;
                        }
                    }
                }
                // The row count comes from dataGridView2, and CheckRow indexes the same row in
                // every grid, so the grids must hold the same number of rows.
                for (int row = 0; row < this.dataGridView2.Rows.Count; row++)
                {
                    this.CheckRow(row);
                }
                for (int m = 0; m < 6; m++)
                {
                    this.dgv[m].ResumeLayout();
                }
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DiagnosticSettings));
                    // The writer is closed in finally so the file handle is released even when
                    // Serialize throws.
                    TextWriter writer = new StreamWriter(this.xmf);
                    try
                    {
                        serializer.Serialize(writer, this.ds);
                    }
                    finally
                    {
                        writer.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens the style dialog on ds. On OK, styles are reapplied through SetStyles while layout
        /// is suspended, then each grid resumes and repaints before the settings are saved to xmf
        /// as in the thresholds handler.
        /// </summary>
        private void tableStylesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTableStyle dialog = new frmTableStyle(ref this.ds);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                for (int j = 0; j < 6; j++)
                {
                    this.dgv[j].SuspendLayout();
                }
                this.SetStyles();
                for (int k = 0; k < 6; k++)
                {
                    this.dgv[k].ResumeLayout(true);
                    this.dgv[k].Refresh();
                }
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DiagnosticSettings));
                    TextWriter writer = new StreamWriter(this.xmf);
                    try
                    {
                        serializer.Serialize(writer, this.ds);
                    }
                    finally
                    {
                        writer.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides the form rather than closing it, the same as the FormClosing handler.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Hide();
        }

        private void deleteAllRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dsDiag.Clear();
        }

        private void frmDiagSpreadsheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps this form instance, its grids and its
            // settings so it can be shown again.
            e.Cancel = true;
            base.Hide();
        }

        private void dataGridView6_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // On the first add, each tab is selected once in turn, ending on tpDiagGeneral, so
            // every tab page has been shown once. Clearing first limits this to the first add.
            if (this.first)
            {
                this.tcDiag.SelectedTab = this.tpDiagModel;
                this.tcDiag.SelectedTab = this.tpDiagModelDiag;
                this.tcDiag.SelectedTab = this.tpDiagOutliers;
                this.tcDiag.SelectedTab = this.tpDiagStability;
                this.tcDiag.SelectedTab = this.tpDiagx11;
                this.tcDiag.SelectedTab = this.tpDiagGeneral;
                this.first = false;
            }
            if (this.ds.ShowWarnings)
            {
                // Checking waits until the first five grids in dgv have as many rows as
                // dataGridView6. CheckRow reads row i from every grid and would stop in its catch
                // on a missing row.
                bool allRowsIn = true;
                int rowCount = this.dataGridView6.RowCount;
                for (int j = 0; j < 5; j++)
                {
                    if (this.dgv[j].RowCount != rowCount)
                    {
                        allRowsIn = false;
                    }
                }
                if (allRowsIn)
                {
                    for (int k = 0; k < 6; k++)
                    {
                        this.dgv[k].SuspendLayout();
                    }
                    // When numrows is exactly one more than the current count, only e.RowIndex is
                    // checked; otherwise every row is rechecked. For example, numrows 0 with three
                    // rows present rechecks rows 0 to 2, and numrows then becomes 3.
                    if ((this.numrows - 1) == rowCount)
                    {
                        this.CheckRow(e.RowIndex);
                        this.numrows = rowCount;
                    }
                    else
                    {
                        for (int row = 0; row < rowCount; row++)
                        {
                            this.CheckRow(row);
                        }
                        this.numrows = rowCount;
                    }
                    for (int m = 0; m < 6; m++)
                    {
                        this.dgv[m].ResumeLayout(true);
                    }
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on column 1 of a data row act. RowIndex is -1 for the header row, and
            // the file path is read from column 2 of the clicked row.
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
            {
                string specFile = this.dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                // An invalid path makes FileInfo throw, which shows the same message as a missing
                // file, and an existing file opens in ViewFile with sViewer.
                try
                {
                    FileInfo info = new FileInfo(specFile);
                    if (info.Exists)
                    {
                        new ViewFile(specFile, this.sViewer);
                    }
                    else
                    {
                        MessageBox.Show("Spec file is not available.");
                    }
                }
                catch
                {
                    MessageBox.Show("Spec file is not available.");
                }
            }
        }

        private void dataGridView6_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Keeps numrows equal to the current row count after removals, so the next RowsAdded
            // compares against it.
            this.numrows = this.dataGridView6.Rows.Count;
        }

        private void saveTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the tables as an HTML file through OutputTableWithColors, and only when the
            // dialog returns OK with a non-empty file name.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "HTML|*.html";
            saveFileDialog.Title = "Save Table";
            if ((saveFileDialog.ShowDialog() == DialogResult.OK) && (saveFileDialog.FileName != ""))
            {
                this.OutputTableWithColors(saveFileDialog.FileName.ToString());
            }
        }
    }
}
