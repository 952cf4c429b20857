// Stand-in for the X-12-ARIMA engine (x12a.exe), which WinX12 starts through RunX12.StartProcess with the
// launcher "x12a", the working directory being the browsed folder. Started as x12html.exe it is the HTML
// converter instead (X12Html.cs). Arguments (backslashes in paths are read as separators):
//   "<spec>"  |  -m "<metafile>"  |  -i "<spec>" -d "<data metafile>"
//   -o "<output>"  -g "<graphics folder>"  -s  -v   (-a -c -n -w -p -r -q are accepted and do nothing)
// It reads the spec (sections name{ key = value }) and the data file it names (format datevalue: year period
// value; else free: values from the spec's start) and adjusts the series plainly: trend = centred moving
// average over one year, seasonal factors = mean ratio of series to trend for each period (scaled to average
// 1), seasonally adjusted = series / factors. For output base <out> (the spec name, the -o name, or a
// metafile line's output name) it writes <out>.err, then <out>.out and <out>.log; with -s <out>.udg; with
// -g <dir>: <dir>/<out>.udg, .gmt and the tables .a1 .d10 .d11 .d12 .d16; with -v only the .err. For a
// metafile each line (input, optional output name) is run, and <metafile>.log lists the series.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

static class X12a
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static string graphDir;
    static bool summary, verify;
    internal static double[] compY;     // sum of the component series (comptype) met so far in this run
    internal static int compStart, compP;

    static int Main(string[] args)
    {
        if (AppDomain.CurrentDomain.FriendlyName.ToLower().StartsWith("x12html"))
            return X12Html.Run(args);
        string spec = null, meta = null, output = null;
        bool dta = false;
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "-m": meta = LocalPath(args[++i]); break;
                case "-d": meta = LocalPath(args[++i]); dta = true; break;
                case "-i": spec = LocalPath(args[++i]); break;
                case "-o": output = LocalPath(args[++i]); break;
                case "-g": graphDir = LocalPath(args[++i]); break;
                case "-s": summary = true; break;
                case "-v": verify = true; break;
                default: if (!args[i].StartsWith("-")) spec = LocalPath(args[i]); break;
            }
        if (meta == null && spec == null)
        {
            Console.WriteLine(" usage: x12a spec | -m metafile | -i spec -d datametafile  [-o output] [-g folder] [-s] [-v]");
            return 1;
        }
        if (meta == null)
            return Run(Base(spec) + ".spc", null, output ?? Base(spec)) ? 0 : 1;

        string ext = dta ? ".dta" : ".mta";
        if (!meta.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
            meta += ext;
        string folder = Path.GetDirectoryName(Path.GetFullPath(meta));
        var log = new List<string> { " Metafile " + meta + ", run " + DateTime.Now.ToString(Inv) };
        int failed = 0;
        foreach (string[] line in MetaLines(meta))
        {
            string outBase = Path.Combine(folder, OutBase(line, dta));
            bool ok = dta ? Run(Base(spec) + ".spc", Path.Combine(folder, line[0]), outBase)
                          : Run(Path.Combine(folder, Base(line[0]) + ".spc"), null, outBase);
            log.Add(" " + line[0] + " -> " + outBase + (ok ? ".out" : ": see " + outBase + ".err"));
            failed += ok ? 0 : 1;
        }
        log.Add(" " + (log.Count - 1) + " series, " + failed + " with errors.");
        Write(meta.Substring(0, meta.Length - 4) + ".log", log);
        return failed == 0 ? 0 : 1;
    }

    /// <summary>A path as the program passes it, with backslashes read as separators.</summary>
    internal static string LocalPath(string path) { return path.Trim().Replace('\\', '/'); }

    static string Base(string spec)
    {
        return spec.EndsWith(".spc", StringComparison.OrdinalIgnoreCase) ? spec.Substring(0, spec.Length - 4) : spec;
    }

    /// <summary>Metafile lines as FrmMain.ParseMetaFile reads them: input name, then the output name or "",
    /// up to the first blank line; a name may be quoted.</summary>
    internal static IEnumerable<string[]> MetaLines(string file)
    {
        foreach (string raw in File.ReadAllLines(file))
        {
            string l = raw.Trim();
            if (l == "")
                yield break;
            int e = l.StartsWith("\"") ? l.IndexOf('"', 1) + 1 : l.IndexOf(' ');
            yield return e <= 0 || e >= l.Length ? new[] { LocalPath(l.Replace("\"", "")), "" }
                : new[] { LocalPath(l.Substring(0, e).Replace("\"", "")), LocalPath(l.Substring(e).Replace("\"", "")) };
        }
    }

    /// <summary>The output base of a metafile line: its output name, else its input; for a data metafile
    /// without the data file's extension.</summary>
    internal static string OutBase(string[] line, bool dta)
    {
        string o = line[1] == "" ? line[0] : line[1];
        return dta ? Path.ChangeExtension(o, null) : Base(o);
    }

    static void Write(string file, IEnumerable<string> lines)
    {
        File.WriteAllText(file, string.Join("\r\n", lines) + "\r\n");
    }

    /// <summary>Runs one series and writes its files; false when the spec or data could not be used.</summary>
    static bool Run(string specFile, string dataFile, string outBase)
    {
        Console.WriteLine(" Processing " + specFile + (dataFile == null ? "" : " with data " + dataFile));
        Adjustment a = null;
        var err = new List<string> { " Errors and warnings for " + specFile };
        try
        {
            try { a = new Adjustment(specFile, dataFile); }
            catch (Exception e) { err.Add(" ERROR: " + e.Message); }
            Write(outBase + ".err", err);
            if (verify)
                return a != null;
            var head = new List<string> { " X-12-ARIMA stand-in (stubs/x12a), run " + DateTime.Now.ToString(Inv), " Spec file: " + specFile };
            if (a == null)
            {
                Write(outBase + ".out", head.Concat(new[] { " No results: see " + Path.GetFileName(outBase) + ".err." }));
                Write(outBase + ".log", head.Concat(err));
                Console.WriteLine(err.Last());
                return false;
            }
            Write(outBase + ".out", head.Concat(a.Summary()).Concat(a.Rows()));
            Write(outBase + ".log", head.Concat(a.Summary()));
            string name = Path.GetFileName(outBase);
            if (summary)
                Write(outBase + ".udg", a.Udg());
            if (graphDir != null)
            {
                string g = Path.Combine(graphDir, name);
                Write(g + ".udg", a.Udg());
                var gmt = new List<string> { "srsnam: " + a.Name, "title: " + a.Title, "freq: " + a.Per, "start: " + a.Date(0) };
                foreach (var t in a.Tables())
                {
                    Write(g + "." + t.Key, new[] { "date\t" + t.Value.Item1, "------\t-----------------------" }
                        .Concat(t.Value.Item2.Select((v, i) => a.Date(i, "{0:0000}{1:00}") + "\t" + v.ToString("0.000000000000000E+00", Inv).PadLeft(22))));
                    gmt.Add(t.Key + ": " + t.Value.Item1);
                }
                Write(g + ".gmt", gmt);
            }
            Console.WriteLine("  output written to " + outBase + ".out");
            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine(" ERROR: " + e.Message);
            return false;
        }
    }
}

/// <summary>One series read from its spec and data file, and its plain seasonal adjustment.</summary>
class Adjustment
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] Months = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };
    readonly Dictionary<string, Dictionary<string, string>> spec = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
    public string Title, Name, Transform, AicTrans, Model, Filter;
    public int Per, Start, EasterWindow;
    int modelStart, modelEnd;
    double[] y, trend, sf, sa, irr;
    double tdT, easterT;
    readonly List<string> outliers = new List<string>();

    public Adjustment(string specFile, string dataFile)
    {
        if (!File.Exists(specFile))
            throw new Exception("spec file not found: " + specFile);
        // Comments (# outside quotes) go; each section is name{ key = value ... }; anything else is an error.
        string text = Regex.Replace(File.ReadAllText(specFile), "(\"[^\"]*\")|#[^\n]*", m => m.Groups[1].Value);
        string rest = Regex.Replace(text, @"(\w+)\s*\{([^}]*)\}", m =>
        {
            var keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string left = Regex.Replace(m.Groups[2].Value, "(\\w+)\\s*=\\s*(\"[^\"]*\"|(?:\\([^)]*\\)|[^\\s\"(){}=])+)",
                k => { keys[k.Groups[1].Value] = k.Groups[2].Value.Trim('"'); return ""; });
            if (left.Trim() != "")
                throw new Exception("cannot read the " + m.Groups[1].Value + " spec near '" + left.Trim() + "'");
            spec[m.Groups[1].Value] = keys;
            return "";
        });
        if (rest.Trim() != "")
            throw new Exception("cannot read the spec file near '" + rest.Trim().Split('\n')[0] + "'");
        bool composite = spec.ContainsKey("composite");
        if (!composite && !spec.ContainsKey("series"))
            throw new Exception("the spec file has no series or composite spec");
        string sec = composite ? "composite" : "series";
        Title = Get(sec, "title", Path.GetFileNameWithoutExtension(specFile));
        Name = Get(sec, "name", Path.GetFileNameWithoutExtension(dataFile ?? specFile));
        if (composite)
        {
            if (X12a.compY == null)
                throw new Exception("composite spec without component series (comptype) before it");
            y = X12a.compY; Start = X12a.compStart; Per = X12a.compP;
            X12a.compY = null;
        }
        else
            ReadData(dataFile);
        if (y.Length < 2 * Per)
            throw new Exception("the series has " + y.Length + " observations; at least two years (" + 2 * Per + ") are needed");
        string[] ms = Get(sec, "modelspan", "(,)").Trim('(', ')').Split(',');
        modelStart = ms[0].Trim() == "" ? Start : ReadDate(ms[0]);
        modelEnd = ms.Length < 2 || ms[1].Trim() == "" ? Start + y.Length - 1 : ReadDate(ms[1]);
        Adjust();
    }

    string Get(string section, string key, string otherwise)
    {
        Dictionary<string, string> keys;
        string v;
        return spec.TryGetValue(section, out keys) && keys.TryGetValue(key, out v) ? v : otherwise;
    }

    void ReadData(string dataFile)
    {
        string file = X12a.LocalPath(dataFile ?? Get("series", "file", ""));
        if (file == "")
            throw new Exception("the series spec names no data file");
        if (!File.Exists(file))
            throw new Exception("data file not found: " + file);
        string[] tok = File.ReadAllText(file).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        Per = int.Parse(Get("series", "period", "12"));
        if (Get("series", "format", "free").ToLower() == "datevalue")
        {
            Start = tok.Length < 3 ? 0 : ReadDate(tok[0] + "." + tok[1]);
            y = tok.Where((t, i) => i % 3 == 2).Select(Number).ToArray();
        }
        else
        {
            Start = ReadDate(Get("series", "start", "1.1"));
            y = tok.Select(Number).ToArray();
        }
        string[] span = Get("series", "span", "(,)").Trim('(', ')').Split(',');
        int a = span[0].Trim() == "" ? Start : ReadDate(span[0]);
        int b = span.Length < 2 || span[1].Trim() == "" ? Start + y.Length - 1 : ReadDate(span[1]);
        if (a < Start || b >= Start + y.Length || a > b)
            throw new Exception("the span lies outside the data");
        y = y.Skip(a - Start).Take(b - a + 1).ToArray();
        Start = a;
        string comptype = Get("series", "comptype", "none").ToLower();
        if (comptype == "none")
            return;
        if (X12a.compY == null)
        {
            X12a.compY = (double[])y.Clone(); X12a.compStart = Start; X12a.compP = Per;
        }
        else if (X12a.compStart != Start || X12a.compP != Per || X12a.compY.Length != y.Length)
            throw new Exception("this component does not cover the same dates as the ones before it");
        else
            for (int i = 0; i < y.Length; i++)
                X12a.compY[i] = comptype == "sub" ? X12a.compY[i] - y[i] : comptype == "mult" ? X12a.compY[i] * y[i]
                    : comptype == "div" ? X12a.compY[i] / y[i] : X12a.compY[i] + y[i];
    }

    static double Number(string s)
    {
        double v;
        if (!double.TryParse(s, NumberStyles.Float, Inv, out v))
            throw new Exception("the data file holds '" + s + "', which is not a number");
        return v;
    }

    /// <summary>A date year.period (period a number or a month name) as a count of periods.</summary>
    int ReadDate(string d)
    {
        string[] v = d.Trim().Split('.');
        int p = 1;
        if (v.Length > 1 && !int.TryParse(v[1], out p))
            p = Array.IndexOf(Months, v[1].ToLower()) + 1;
        if (p < 1 || p > Per)
            throw new Exception("bad date '" + d.Trim() + "'");
        return int.Parse(v[0]) * Per + p - 1;
    }

    public string Date(int i, string format = "{0}.{1}")
    {
        return string.Format(format, (Start + i) / Per, (Start + i) % Per + 1);
    }

    string SpanText(int a, int b)
    {
        string unit = Per == 12 ? " month," : Per == 4 ? " quarter," : " period,";
        Func<int, string> one = d => { int p = d % Per + 1; return p + (p % 10 == 1 && p != 11 ? "st" : p % 10 == 2 && p != 12 ? "nd" : p % 10 == 3 && p != 13 ? "rd" : "th") + unit + d / Per; };
        return one(a) + " to " + one(b);
    }

    void Adjust()
    {
        int n = y.Length, h = Per / 2;
        trend = new double[n];
        for (int i = h; i < n - h; i++)
        {
            for (int j = -h; j <= h; j++)
                trend[i] += (Per % 2 == 0 && Math.Abs(j) == h ? 0.5 : 1) * y[i + j];
            trend[i] /= Per;
        }
        for (int i = 0; i < h; i++)
        {
            trend[i] = trend[h];
            trend[n - 1 - i] = trend[n - 1 - h];
        }
        double[] f = new double[Per];
        int[] count = new int[Per];
        for (int i = h; i < n - h; i++)
        {
            f[(Start + i) % Per] += y[i] / trend[i];
            count[(Start + i) % Per]++;
        }
        double mean = f.Select((v, k) => v / count[k]).Average();
        sf = y.Select((v, i) => f[(Start + i) % Per] / count[(Start + i) % Per] / mean).ToArray();
        sa = y.Select((v, i) => v / sf[i]).ToArray();
        irr = sa.Select((v, i) => v / trend[i]).ToArray();

        string fn = Get("transform", "function", "none").ToLower();
        Transform = fn == "auto" ? "Automatic selection" : fn == "log" ? "Log(y)" : "No transformation";
        AicTrans = y.All(v => v > 0) ? "Log(y)" : "No transformation";
        Model = Get("arima", "model", Per > 1 ? "(0 1 1)(0 1 1)" : "(0 1 1)");
        // Seasonal filter from the ratio of the irregular's to the seasonal factors' mean movement.
        double ratio = Enumerable.Range(1, n - 1).Average(i => Math.Abs(irr[i] - irr[i - 1]))
                     / Math.Max(1e-12, Enumerable.Range(1, n - 1).Average(i => Math.Abs(sf[i] - sf[i - 1])));
        Filter = ratio < 2.5 ? "3x3" : ratio < 5.5 ? "3x5" : "3x9";
        // Trading day and Easter: t-value of the irregular's correlation with the weekdays in each period
        // and with the share of the days before Easter that fall in it.
        Match w = Regex.Match(Get("regression", "variables", ""), @"easter\[(\d+)\]", RegexOptions.IgnoreCase);
        EasterWindow = w.Success ? int.Parse(w.Groups[1].Value) : 8;
        if (Per > 1 && 12 % Per == 0)
        {
            tdT = TValue(i => Days(i, d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday));
            easterT = TValue(i => { DateTime e = Easter((Start + i) / Per); return Days(i, d => d < e && d >= e.AddDays(-EasterWindow)); });
        }
        // Outliers: irregular values more than 3.5 standard deviations from its mean.
        double m = irr.Average(), sd = Math.Sqrt(irr.Sum(v => (v - m) * (v - m)) / (n - 1));
        for (int i = 0; i < n; i++)
            if (Math.Abs(irr[i] - m) > 3.5 * sd)
                outliers.Add("AO" + Date(i) + ": " + ((irr[i] - m) / sd).ToString("0.00", Inv));
    }

    /// <summary>How many days of observation i's months satisfy the test.</summary>
    int Days(int i, Func<DateTime, bool> test)
    {
        var first = new DateTime((Start + i) / Per, (Start + i) % Per * 12 / Per + 1, 1);
        int c = 0;
        for (DateTime d = first; d < first.AddMonths(12 / Per); d = d.AddDays(1))
            c += test(d) ? 1 : 0;
        return c;
    }

    static DateTime Easter(int y)
    {
        int a = y % 19, b = y / 100, c = y % 100, d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
        int h = (19 * a + b - d - g + 15) % 30, k = (32 + 2 * e + 2 * (c / 4) - h - c % 4) % 7, m = (a + 11 * h + 22 * k) / 451;
        return new DateTime(y, (h + k - 7 * m + 114) / 31, (h + k - 7 * m + 114) % 31 + 1);
    }

    double TValue(Func<int, double> x)
    {
        double[] v = Enumerable.Range(0, y.Length).Select(x).ToArray();
        double mx = v.Average(), mi = irr.Average(), sxy = 0, sxx = 0, syy = 0;
        for (int i = 0; i < v.Length; i++)
        {
            sxy += (v[i] - mx) * (irr[i] - mi); sxx += (v[i] - mx) * (v[i] - mx); syy += (irr[i] - mi) * (irr[i] - mi);
        }
        double r = sxx == 0 || syy == 0 ? 0 : sxy / Math.Sqrt(sxx * syy);
        return r * Math.Sqrt((v.Length - 2) / Math.Max(1e-12, 1 - r * r));
    }

    public IEnumerable<string> Summary()
    {
        return new[]
        {
            " Series: " + Title + " (" + Name + "), period " + Per + ", " + y.Length + " observations, " + Date(0) + " to " + Date(y.Length - 1),
            " Transformation: " + Transform + (Transform == "Automatic selection" ? ", chosen: " + AicTrans : "") + "; ARIMA model " + Model,
            " Seasonal filter " + Filter + "; trading day t = " + tdT.ToString("0.00", Inv) + "; Easter[" + EasterWindow + "] t = " + easterT.ToString("0.00", Inv),
            " Outliers: " + (outliers.Count == 0 ? "none" : string.Join(", ", outliers)),
        };
    }

    public IEnumerable<string> Rows()
    {
        return new[] { "", "  date          series           trend  seasonal factor  seasonally adjusted" }.Concat(
            y.Select((v, i) => string.Format(Inv, " {0,-8}{1,14:F3}{2,16:F3}{3,17:F4}{4,21:F3}", Date(i), v, trend[i], sf[i], sa[i])));
    }

    public IEnumerable<string> Udg()
    {
        DateTime now = DateTime.Now;
        var u = new List<string>
        {
            "date: " + now.ToString("MMM d, yyyy", Inv), "time: " + now.ToString("HH.mm.ss", Inv), "version: 1.0", "build: 1",
            "srsnam: " + Name, "freq: " + Per, "span: " + SpanText(Start, Start + y.Length - 1), "modelspan: " + SpanText(modelStart, modelEnd),
            "transform: " + Transform, "aictrans: " + AicTrans, "samode: multiplicative", "arimamdl: " + Model,
            "seasonalma: " + Get("x11", "seasonalma", "msr"), "sfmsr: " + Filter,
            "aictest.td: " + (Math.Abs(tdT) > 1.96 ? "yes" : "no"), "aictest.td.reg: td",
            "aictest.e.window: " + (Math.Abs(easterT) > 1.96 ? EasterWindow : 0), "autoout: " + outliers.Count,
        };
        if (spec.ContainsKey("automdl"))
            u.Add("automdl: " + Model);
        u.AddRange(outliers.Select(o => "AutoOutlier$" + o));
        return u;
    }

    public IEnumerable<KeyValuePair<string, Tuple<string, double[]>>> Tables()
    {
        return new Dictionary<string, Tuple<string, double[]>>
        {
            { "a1", Tuple.Create("Original series", y) }, { "d10", Tuple.Create("Seasonal factors", sf) },
            { "d11", Tuple.Create("Seasonally adjusted series", sa) }, { "d12", Tuple.Create("Trend", trend) },
            { "d16", Tuple.Create("Combined adjustment factors", sf) },
        };
    }
}
