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
        /// Builds an "s"-prefixed list of failing lags that equal one, two or three times the
        /// period iPer; with iPer = 12, entries "12", "5", "24" give "s12s24". A non-numeric entry
        /// throws from int.Parse.
        /// </summary>
        private string SeasFailuresToString(string[] aFail, int iPer)
        {
            string str = "";
            for (int i = 0; i < aFail.Length; i++)
            {
                if (aFail[i].ToString() != "")
                {
                    int num2 = int.Parse(aFail[i].ToString());
                    if (((num2 == iPer) || (num2 == (iPer * 2))) || (num2 == (iPer * 3)))
                    {
                        str = str + "s" + num2.ToString();
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Collapses the first nFail "lag:..." entries into ranges; 1, 2, 3, 7 gives " 1-3 7". The
        /// entries in aFail are trimmed and truncated in place, and each one needs a ':' or
        /// Substring throws.
        /// </summary>
        private string FailuresToString(string[] aFail, int nFail)
        {
            int[] numArray = new int[nFail];
            for (int i = 0; i < nFail; i++)
            {
                aFail[i] = aFail[i].Trim();
                aFail[i] = aFail[i].Substring(0, aFail[i].IndexOf(":"));
                numArray[i] = int.Parse(aFail[i]);
            }
            if (nFail == 1)
            {
                return numArray[0].ToString();
            }
            string str = numArray[0].ToString();
            for (int j = 1; j < nFail; j++)
            {
                if (numArray[j] == (numArray[j - 1] + 1))
                {
                    str = str + "-" + numArray[j].ToString();
                }
                else
                {
                    str = str + ":" + numArray[j].ToString();
                }
            }
            string[] strArray = str.Split(new char[] { ':' });
            str = "";
            for (int k = 0; k < strArray.Length; k++)
            {
                if (strArray[k].IndexOf("-") > -1)
                {
                    str = str + " " + strArray[k].Substring(0, strArray[k].IndexOf("-")) + "-" + strArray[k].Substring(strArray[k].LastIndexOf("-") + 1);
                }
                else
                {
                    str = str + " " + strArray[k];
                }
            }
            // When the result is one run such as " 1-3", the dash is doubled to " 1--3".
            if ((strArray.Length == 1) && (str.IndexOf("-") > -1))
            {
                str = str.Substring(0, str.IndexOf("-")) + "--" + str.Substring(str.IndexOf("-") + 1);
            }
            return str;
        }

        /// <summary>
        /// Expands "def" and collapses a filter list that repeats one value; "x11default
        /// x11default" becomes "x11default". Mixed lists are returned with spaces normalised.
        /// </summary>
        private string CheckSeasonalFilter(string sfilter)
        {
            sfilter = sfilter.Replace("def", "x11default");
            if (sfilter.IndexOf(" ") > -1)
            {
                do
                {
                    // Collapse runs of spaces so Split does not produce empty entries that would
                    // break the all-equal test.
                    sfilter = sfilter.Replace("  ", " ");
                }
                while (sfilter.IndexOf("  ") > -1);
                string[] strArray = sfilter.Split(new char[] { ' ' });
                string str = strArray[0];
                bool flag = true;
                for (int i = 1; i < strArray.Length; i++)
                {
                    if (!str.Equals(strArray[i]))
                    {
                        flag = false;
                    }
                }
                if (flag)
                {
                    return str;
                }
            }
            return sfilter;
        }

        /// <summary>
        /// Applies fail and warning styles to row i of every diagnostics grid against the
        /// thresholds in ds. Row i is assumed to line up across all six grids. Any exception stops
        /// the check silently, leaving the cells styled so far.
        /// </summary>
        private void CheckRow(int i)
        {
            try
            {
                bool flag = false;
                bool flag2 = false;
                bool flag3 = false;
                bool flag4 = false;
                string warnSpectrumPeaks = this.ds.WarnSpectrumPeaks.Trim();
                string str3 = this.ds.FailSpectrumPeaks.Trim();
                // The fail list is split on single spaces; repeated spaces leave empty entries,
                // which the length check below skips, because IndexOf of an empty string always
                // matches.
                string str4 = str3;
                string[] strArray = str4.Split(new char[] { ' ' });
                bool[] flagArray = new bool[3];
                for (int j = 0; j < strArray.Length; j++)
                {
                    if (strArray[j].Trim().Length != 0)
                    {
                        if (this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[j]) > -1)
                        {
                            flagArray[0] = true;
                        }
                        if (this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[j]) > -1)
                        {
                            flagArray[1] = true;
                        }
                        if (this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[j]) > -1)
                        {
                            flagArray[2] = true;
                        }
                    }
                }
                // Fail styling is applied first, and the flags it sets keep the warning pass from
                // overwriting a failed cell with the warning style.
                if ((flagArray[0] || flagArray[1]) || flagArray[2])
                {
                    if (flagArray[0])
                    {
                        this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    if (flagArray[1])
                    {
                        this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    if (flagArray[2])
                    {
                        this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                    }
                    flag = true;
                }
                // Empty warning entries from repeated spaces are dropped by the split, as they
                // would match every peaks cell.
                if (warnSpectrumPeaks.Trim().Length > 0)
                {
                    string str5 = warnSpectrumPeaks;
                    strArray = str5.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int k = 0; k < strArray.Length; k++)
                    {
                        if (!flagArray[0] && (this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[k]) > -1))
                        {
                            flagArray[0] = true;
                            this.dataGridView1.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                        if (!flagArray[1] && (this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[k]) > -1))
                        {
                            flagArray[1] = true;
                            this.dataGridView1.Rows[i].Cells["sAdjPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                        if (!flagArray[2] && (this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(strArray[k]) > -1))
                        {
                            flagArray[2] = true;
                            this.dataGridView1.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                }
                // A fail setting overrides its warning setting: when FailOriPeak is on,
                // WarnOriPeak is never consulted, even if the cell does not match.
                if (this.ds.FailOriPeak)
                {
                    if (this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1)
                    {
                        this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                }
                else if (this.ds.WarnOriPeak && (this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1))
                {
                    this.dataGridView1.Rows[i].Cells["seasonalPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    flag2 = true;
                }
                if (this.ds.FailTDPeak)
                {
                    // The trading-day column is searched for the same "ori" text as the seasonal
                    // column.
                    if (this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1)
                    {
                        this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                }
                else if (this.ds.WarnTDPeak && (this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf("ori") > -1))
                {
                    this.dataGridView1.Rows[i].Cells["tDPeaksDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    flag2 = true;
                }
                double failP = this.ds.FailP;
                double warnP = this.ds.WarnP;
                double failT = this.ds.FailT;
                double warnT = this.ds.WarnT;
                string[] strArray2;
                // Skip the regression columns entirely when the thresholds sit at 1.0 for p and
                // 0.0 for t; no p-value can exceed 1.0 and no absolute t can fall below 0.0, so
                // nothing could be marked.
                if (((failP != 1.0) || (warnP != 1.0)) || ((failT != 0.0) || (warnT != 0.0)))
                {
                    strArray2 = new string[] { "tradingDayDataGridViewTextBoxColumn", "holidayDataGridViewTextBoxColumn", "seasonalDataGridViewTextBoxColumn", "constantDataGridViewTextBoxColumn", "userDataGridViewTextBoxColumn", "codedOutliersDataGridViewTextBoxColumn" };
                    for (int m = 0; m < 6; m++)
                    {
                        string str6 = this.dataGridView2.Rows[i].Cells[strArray2[m]].Value.ToString();
                        if (!str6.Equals(""))
                        {
                            // Reset both markers per column so one column's failure does not spill
                            // into the next.
                            flag3 = false;
                            flag4 = false;
                            string str7 = str6;
                            while (str7.IndexOf("[p") > -1)
                            {
                                // Step past the "[p" marker and cut at the next "]"; a marker with
                                // no closing bracket throws from Substring, which the outer catch
                                // absorbs, leaving the rest of the row unchecked.
                                string s = str7.Substring(str7.IndexOf("[p") + 2);
                                s = s.Substring(0, s.IndexOf("]"));
                                try
                                {
                                    double num6 = double.Parse(s);
                                    if (num6 > failP)
                                    {
                                        flag3 = true;
                                    }
                                    if (num6 > warnP)
                                    {
                                        flag4 = true;
                                    }
                                }
                                catch
                                {
                                }
                                // Advance past this marker so the next pass finds the following
                                // "[p"; stop scanning once any p-value has already failed the
                                // column.
                                str7 = str7.Substring(str7.IndexOf("[p") + 2);
                                if (!flag3)
                                {
                                    continue;
                                }
                                break;
                            }
                            // The t-value scan runs only while the column has not failed on a
                            // p-value, so a p-value failure wins over any t-value result.
                            while ((str6.IndexOf("[t") > -1) && !flag3)
                            {
                                str6 = str6.Substring(str6.IndexOf("[t") + 2);
                                string str8 = str6.Substring(0, str6.IndexOf("]"));
                                try
                                {
                                    double num7 = double.Parse(str8);
                                    // Compare the absolute value of t: both -1.5 and 1.5 fall
                                    // below a threshold of 2.0.
                                    if (num7 < 0.0)
                                    {
                                        num7 *= -1.0;
                                    }
                                    // Unlike p-values, small t-values are the bad ones: with failT
                                    // = 2.0 a value of 1.5 fails, while 2.5 does not.
                                    if (num7 < failT)
                                    {
                                        flag3 = true;
                                    }
                                    if (num7 < warnT)
                                    {
                                        flag4 = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            if (flag3)
                            {
                                this.dataGridView2.Rows[i].Cells[strArray2[m]].Style = this.failCellStyle;
                                flag = true;
                            }
                            else if (flag4)
                            {
                                this.dataGridView2.Rows[i].Cells[strArray2[m]].Style = this.warnCellStyle;
                                flag2 = true;
                            }
                        }
                    }
                }
                // flag5 is reused for several unrelated "already failed" checks below; each
                // section sets it before relying on it.
                bool flag5 = false;
                if (this.ds.FailNormal)
                {
                    if (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().Equals("failed") || (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1))
                    {
                        this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                        flag5 = true;
                    }
                }
                if ((this.ds.WarnNormal && !flag5) && (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().Equals("failed") || (this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1)))
                {
                    this.dataGridView3.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                    flag2 = true;
                }
                warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Value.ToString().Trim();
                // The seasonal Ljung-Box check sits inside this block, so it is only evaluated
                // when the failure count cell is non-empty.
                if (!warnSpectrumPeaks.Equals(""))
                {
                    try
                    {
                        int num11 = int.Parse(warnSpectrumPeaks);
                        if (num11 >= this.ds.FailNumLBQ)
                        {
                            this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (num11 >= this.ds.WarnNumLBQ)
                        {
                            this.dataGridView3.Rows[i].Cells["lBQFailDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                    catch
                    {
                    }
                    warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!warnSpectrumPeaks.Equals(""))
                    {
                        // The cell lists seasonal lags as "s12s24"; the lag-12 rule looks for "12"
                        // or "s4" (quarterly), so that "24" does not match it. Fail conditions are
                        // checked before warnings, and the first matching branch sets the style.
                        if (this.ds.FailLBQ12 && ((warnSpectrumPeaks.IndexOf("12") > -1) || (warnSpectrumPeaks.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (this.ds.FailLBQ24 && ((warnSpectrumPeaks.IndexOf("24") > -1) || (warnSpectrumPeaks.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (this.ds.WarnLBQ12 && ((warnSpectrumPeaks.IndexOf("12") > -1) || (warnSpectrumPeaks.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                        else if (this.ds.WarnLBQ24 && ((warnSpectrumPeaks.IndexOf("24") > -1) || (warnSpectrumPeaks.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                }
                warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Value.ToString().Trim();
                // The BPQ count and its seasonal-lag cell follow the same layout and rules as the
                // Ljung-Box pair above.
                if (!warnSpectrumPeaks.Equals(""))
                {
                    try
                    {
                        int num12 = int.Parse(warnSpectrumPeaks);
                        if (num12 >= this.ds.FailNumBPQ)
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (num12 >= this.ds.WarnNumBPQ)
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn11"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                    catch
                    {
                    }
                    warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Value.ToString().Trim();
                    if (!warnSpectrumPeaks.Equals(""))
                    {
                        if (this.ds.FailBPQ12 && ((warnSpectrumPeaks.IndexOf("12") > -1) || (warnSpectrumPeaks.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (this.ds.FailBPQ24 && ((warnSpectrumPeaks.IndexOf("24") > -1) || (warnSpectrumPeaks.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (this.ds.WarnBPQ12 && ((warnSpectrumPeaks.IndexOf("12") > -1) || (warnSpectrumPeaks.IndexOf("s4") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                        else if (this.ds.WarnBPQ24 && ((warnSpectrumPeaks.IndexOf("24") > -1) || (warnSpectrumPeaks.IndexOf("8") > -1)))
                        {
                            this.dataGridView3.Rows[i].Cells["dataGridViewTextBoxColumn13"].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                }
                warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                if (!warnSpectrumPeaks.Equals(""))
                {
                    int[] failACF = this.ds.FailACF;
                    int[] warnACF = this.ds.WarnACF;
                    string str9 = warnSpectrumPeaks;
                    // Lag lists mix single lags and ranges; "1-3 12" expands to 1, 2, 3, 12. A
                    // malformed range end throws from int.Parse outside any inner catch, which
                    // ends the whole row check.
                    string[] strArray3 = str9.Split(new char[] { ' ' });
                    List<int> list = new List<int>();
                    for (int num13 = 0; num13 < strArray3.Length; num13++)
                    {
                        if (strArray3[num13].IndexOf("-") > -1)
                        {
                            int num14 = int.Parse(strArray3[num13].Substring(0, strArray3[num13].IndexOf("-")));
                            int num15 = int.Parse(strArray3[num13].Substring(strArray3[num13].LastIndexOf("-") + 1));
                            for (int num16 = num14; num16 <= num15; num16++)
                            {
                                list.Add(num16);
                            }
                        }
                        else
                        {
                            try
                            {
                                list.Add(int.Parse(strArray3[num13]));
                            }
                            catch
                            {
                            }
                        }
                    }
                    // Any listed failure lag present marks the cell as failed; warning lags are
                    // tested only when no failure lag matched.
                    flag5 = false;
                    for (int num17 = 0; num17 < failACF.Length; num17++)
                    {
                        if (list.Contains(failACF[num17]))
                        {
                            flag5 = true;
                        }
                    }
                    if (flag5)
                    {
                        this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else
                    {
                        flag4 = false;
                        for (int num18 = 0; num18 < warnACF.Length; num18++)
                        {
                            if (list.Contains(warnACF[num18]))
                            {
                                flag4 = true;
                            }
                        }
                        if (flag4)
                        {
                            flag2 = true;
                            this.dataGridView3.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        }
                    }
                }
                warnSpectrumPeaks = this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                if (!warnSpectrumPeaks.Equals(""))
                {
                    // The PACF column is judged against the same ACF threshold arrays as the ACF
                    // column.
                    int[] numArray3 = this.ds.FailACF;
                    int[] numArray4 = this.ds.WarnACF;
                    string str10 = warnSpectrumPeaks;
                    string[] strArray4 = str10.Split(new char[] { ' ' });
                    List<int> list2 = new List<int>();
                    for (int num19 = 0; num19 < strArray4.Length; num19++)
                    {
                        if (strArray4[num19].IndexOf("-") > -1)
                        {
                            int num20 = int.Parse(strArray4[num19].Substring(0, strArray4[num19].IndexOf("-")));
                            int num21 = int.Parse(strArray4[num19].Substring(strArray4[num19].LastIndexOf("-") + 1));
                            for (int num22 = num20; num22 <= num21; num22++)
                            {
                                list2.Add(num22);
                            }
                        }
                        else
                        {
                            try
                            {
                                list2.Add(int.Parse(strArray4[num19]));
                            }
                            catch
                            {
                            }
                        }
                    }
                    flag5 = false;
                    for (int num23 = 0; num23 < numArray3.Length; num23++)
                    {
                        if (list2.Contains(numArray3[num23]))
                        {
                            flag5 = true;
                        }
                    }
                    if (flag5)
                    {
                        this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else
                    {
                        flag4 = false;
                        for (int num24 = 0; num24 < numArray4.Length; num24++)
                        {
                            if (list2.Contains(numArray4[num24]))
                            {
                                flag4 = true;
                            }
                        }
                        if (flag4)
                        {
                            flag2 = true;
                            this.dataGridView3.Rows[i].Cells["sigPACFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        }
                    }
                }
                str3 = this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Value.ToString().Trim();
                if (!str3.Equals(""))
                {
                    // Unlike the count columns above, these parses have no local catch; a
                    // non-numeric value aborts the rest of CheckRow through the outer catch.
                    int num25 = int.Parse(str3);
                    if (num25 >= this.ds.FailOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else if (num25 >= this.ds.WarnOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn28"].Style = this.warnCellStyle;
                        flag2 = true;
                    }
                }
                str3 = this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Value.ToString().Trim();
                if (!str3.Equals(""))
                {
                    int num26 = int.Parse(str3);
                    if (num26 >= this.ds.FailAutoOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else if (num26 >= this.ds.WarnAutoOut)
                    {
                        this.dataGridView4.Rows[i].Cells["dataGridViewTextBoxColumn29"].Style = this.warnCellStyle;
                        flag2 = true;
                    }
                }
                // The SA column is checked against the SF span thresholds only when the SF cell is
                // empty; when SF has a value, SA is not checked.
                if (this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double num27 = double.Parse(this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (num27 > this.ds.FailSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else if (num27 > this.ds.WarnSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        flag2 = true;
                    }
                }
                else if (this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double num28 = double.Parse(this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (num28 > this.ds.FailSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else if (num28 > this.ds.WarnSFSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        flag2 = true;
                    }
                }
                if (this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                {
                    double num29 = double.Parse(this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim());
                    if (num29 > this.ds.FailMMSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = this.failCellStyle;
                        flag = true;
                    }
                    else if (num29 > this.ds.WarnMMSpan)
                    {
                        this.dataGridView5.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = this.warnCellStyle;
                        flag2 = true;
                    }
                }
                strArray2 = new string[] { "dataGridViewTextBoxColumn232", "dataGridViewTextBoxColumn233", "dataGridViewTextBoxColumn234", "dataGridViewTextBoxColumn235", "dataGridViewTextBoxColumn236", "dataGridViewTextBoxColumn237", "dataGridViewTextBoxColumn238", "dataGridViewTextBoxColumn239", "dataGridViewTextBoxColumn240", "dataGridViewTextBoxColumn241", "dataGridViewTextBoxColumn242" };
                string[] strArray5 = new string[] { "dataGridViewTextBoxColumn243", "dataGridViewTextBoxColumn244" };
                // The eleven M columns map by position to FailM and WarnM, so both arrays need at
                // least 11 entries. In the same way, the two Q columns need two entries in FailQ
                // and WarnQ.
                for (int n = 0; n < 11; n++)
                {
                    string str11 = this.dataGridView6.Rows[i].Cells[strArray2[n]].Value.ToString().Trim();
                    if (!str11.Equals(""))
                    {
                        double num31 = double.Parse(str11);
                        if (num31 > this.ds.FailM[n])
                        {
                            this.dataGridView6.Rows[i].Cells[strArray2[n]].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (num31 > this.ds.WarnM[n])
                        {
                            this.dataGridView6.Rows[i].Cells[strArray2[n]].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                }
                int index = 0;
                while (index < 2)
                {
                    string str12 = this.dataGridView6.Rows[i].Cells[strArray5[index]].Value.ToString().Trim();
                    if (!str12.Equals(""))
                    {
                        double num33 = double.Parse(str12);
                        if (num33 > this.ds.FailQ[index])
                        {
                            this.dataGridView6.Rows[i].Cells[strArray5[index]].Style = this.failCellStyle;
                            flag = true;
                        }
                        else if (num33 > this.ds.WarnQ[index])
                        {
                            this.dataGridView6.Rows[i].Cells[strArray5[index]].Style = this.warnCellStyle;
                            flag2 = true;
                        }
                    }
                    index++;
                }
                // Row-level styling follows the cell results: any failure gives the fail row style
                // across all six grids; otherwise any warning gives the warning row style.
                if (flag)
                {
                    for (int num34 = 0; num34 < 6; num34++)
                    {
                        this.dgv[num34].Rows[i].DefaultCellStyle = this.failRowStyle;
                    }
                }
                else if (flag2)
                {
                    for (int num35 = 0; num35 < 6; num35++)
                    {
                        this.dgv[num35].Rows[i].DefaultCellStyle = this.warnRowStyle;
                    }
                }
            }
            catch
            {
            }
        }

        private void failureWarningThreshholdsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDiagFailures failures = new frmDiagFailures(ref this.ds);
            if (failures.ShowDialog() == DialogResult.OK)
            {
                // Clear every row and cell style before rechecking, because CheckRow only ever
                // adds styles and never removes a mark that no longer applies.
                for (int i = 0; i < 6; i++)
                {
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
                // Rows are counted from dataGridView2, which assumes all grids have the same row
                // count.
                for (int num3 = 0; num3 < this.dataGridView2.Rows.Count; num3++)
                {
                    this.CheckRow(num3);
                }
                for (int m = 0; m < 6; m++)
                {
                    this.dgv[m].ResumeLayout();
                }
                // Settings are persisted only after the dialog returns OK. Write errors are
                // ignored, so a failed save keeps the new thresholds for this session only.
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

        private void tableStylesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTableStyle style = new frmTableStyle(ref this.ds);
            if (style.ShowDialog() == DialogResult.OK)
            {
                for (int j = 0; j < 6; j++)
                {
                    this.dgv[j].SuspendLayout();
                }
                // Editing the shared style objects in place restyles every cell that already
                // refers to them, so no recheck is needed.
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
            // Closing only hides the form so it can be shown again with its rows and state intact.
            e.Cancel = true;
            base.Hide();
        }

        private void dataGridView6_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Select each tab once on the first add, presumably so every grid is created and laid
            // out before CheckRow indexes its rows; the General tab is left selected.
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
                bool flag = true;
                int rowCount = this.dataGridView6.RowCount;
                // Check only once the other grids hold as many rows as dataGridView6; rows are
                // added grid by grid, and checking earlier would index missing rows.
                for (int j = 0; j < 5; j++)
                {
                    if (this.dgv[j].RowCount != rowCount)
                    {
                        flag = false;
                    }
                }
                if (flag)
                {
                    for (int k = 0; k < 6; k++)
                    {
                        this.dgv[k].SuspendLayout();
                    }
                    // A single new row is checked on its own; any other change in the row count
                    // rechecks every row.
                    if ((this.numrows - 1) == rowCount)
                    {
                        this.CheckRow(e.RowIndex);
                        this.numrows = rowCount;
                    }
                    else
                    {
                        for (int num3 = 0; num3 < rowCount; num3++)
                        {
                            this.CheckRow(num3);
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
            // Column 1 is the clickable cell, and column 2 holds the spec file path; a header
            // click has RowIndex -1 and is ignored.
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
            {
                string str = this.dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                try
                {
                    FileInfo info = new FileInfo(str);
                    if (info.Exists)
                    {
                        new ViewFile(str, this.sViewer);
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
            // Keep numrows in step so the next single add is recognised as incremental.
            this.numrows = this.dataGridView6.Rows.Count;
        }

        private void saveTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "HTML|*.html";
            saveFileDialog.Title = "Save Table";
            // Only an HTML export is offered; cancelling or leaving the name empty writes nothing.
            if ((saveFileDialog.ShowDialog() == DialogResult.OK) && (saveFileDialog.FileName != ""))
            {
                this.OutputTableWithColors(saveFileDialog.FileName.ToString());
            }
        }
    }
}
