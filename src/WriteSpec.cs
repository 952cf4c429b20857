/*
 * Builds the text of a spec file by appending sections to one StringBuilder and then writing it to
 * disk. Each public section method pairs argument names with the values passed in, wraps titles
 * and file names through Quote, and hands the list to Section, which formats the block and drops
 * empty values. Sections appear in the file in the order their methods are called, so Header has
 * to be called first for its comment lines to lead the file.
 */
using System;
using System.IO;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Builds a spec file section by section. Each method adds one section to the buffer;
	/// WriteToFile writes the whole buffer to specName + ".spc" and keeps the buffer, so more
	/// sections can be added and the file written again.
	/// </summary>
	public class WriteSpec
	{
		/// <summary>
		/// Used both as the base of the output file name and in the first header comment line.
		/// </summary>
		private string sSpecName;
		/// <summary>
		/// Shared by every section method and never cleared, so each WriteToFile writes all
		/// sections added so far.
		/// </summary>
		private StringBuilder sbSpec = new StringBuilder();

		/// <summary>
		/// specName is the full path of the spec without the .spc extension.
		/// </summary>
		public WriteSpec(string specName)
		{
			sSpecName = specName;
		}

		public void WriteToFile()
		{
			// Passing false for append makes each call replace the file instead of adding to it.
			StreamWriter sw = new StreamWriter(sSpecName + ".spc", false);
			sw.Write(sbSpec.ToString());
			sw.Close();
		}

		/// <summary>
		/// Comment lines naming the spec and its creation time, and the engine version and build
		/// when they are given (values read from a .udg carry a leading space).
		/// </summary>
		public void Header(string version, string build, string comment)
		{
			sbSpec.AppendLine("# " + sSpecName + ".spc");
			// The time is formatted with the current culture's default date and time pattern.
			sbSpec.AppendLine("# Created " + DateTime.Now.ToString());
			// version and build must not be null, because Trim is called on them. A blank version
			// skips the whole line, so build is then ignored.
			if (version.Trim() != "")
				sbSpec.AppendLine("# Version " + version.Trim() + " build " + build.Trim());
			if (comment != "")
				sbSpec.AppendLine("# " + comment);
			sbSpec.AppendLine();
		}

		/// <summary>
		/// The key/value pairs of the slots that are set; unused slots are null.
		/// </summary>
		public void Metadata(string[] keys, string[] values)
		{
			// Keys and values are matched by index, so values must be at least as long as keys.
			string k = "", v = "";
			for (int i = 0; i < keys.Length; i++)
			{
				// Values in slots whose key is null are skipped. Example: keys {"a", null, "b"}
				// with values {"1", "x", "2"} gives keys = ("a" "b") and values = ("1" "2").
				if (keys[i] != null)
				{
					k += "\"" + keys[i] + "\" ";
					v += "\"" + values[i] + "\" ";
				}
			}
			// With no keys set, no metadata section is written at all, unlike Section, which
			// writes an empty block.
			if (k != "")
				Section("metadata", "keys", "(" + k.Trim() + ")", "values", "(" + v.Trim() + ")");
		}

		public void Series(string comptype, string compwt, string title, string data, string file, string format, string name,
			string start, string period, string span, string modelspan, string decimals, string precision, string print,
			string save, string appendfcst, string savelog)
		{
			// Only title and file go through Quote; every other value is written exactly as given
			// after trimming.
			Section("series", "comptype", comptype, "compwt", compwt, "title", Quote(title), "data", data, "file", Quote(file),
				"format", format, "name", name, "start", start, "period", period, "span", span, "modelspan", modelspan,
				"decimals", decimals, "precision", precision, "print", print, "save", save, "appendfcst", appendfcst, "savelog", savelog);
		}

		public void Composite(string title, string savelog, string name, string modelspan, string decimals, string print,
			string save, string appendfcst)
		{
			Section("composite", "title", Quote(title), "savelog", savelog, "name", name, "modelspan", modelspan,
				"decimals", decimals, "print", print, "save", save, "appendfcst", appendfcst);
		}

		public void Spectrum(string start, string print, string savelog, string save, string type)
		{
			Section("spectrum", "start", start, "print", print, "savelog", savelog, "save", save, "type", type);
		}

		public void Transform(string function, string power, string adjust, string aicdiff, string file, string format,
			string mode, string name, string data, string title, string type, string print, string savelog, string start,
			string save, string constant)
		{
			Section("transform", "function", function, "power", power, "adjust", adjust, "aicdiff", aicdiff, "file", Quote(file),
				"format", format, "mode", mode, "name", name, "data", data, "title", Quote(title), "type", type, "print", print,
				"savelog", savelog, "start", start, "save", save, "constant", constant);
		}

		/// <summary>
		/// variables is written as a list. When hardcoded is true the aictest and its savelog
		/// are written commented out, as the test's results are already in the variables.
		/// </summary>
		public void Regression(string variables, string aictest, bool hardcoded, string print, string save, string file,
			string format, string data, string aicdiff, string savelog, string start, string user, string usertype)
		{
			// The "#" prefix turns the whole "aictest = ..." line into a spec comment while
			// keeping it visible in the file.
			string c = hardcoded ? "#" : "";
			// A savelog is written only alongside an aictest, so it is cleared when there is no
			// test.
			if (aictest == "")
				savelog = "";
			// Example: variables " td easter " becomes "(td easter)", while a blank value leaves
			// the argument out.
			Section("regression", "variables", variables.Trim() == "" ? "" : "(" + variables.Trim() + ")",
				c + "aictest", aictest, "print", print, "save", save, "file", Quote(file), "format", format, "data", data,
				"aicdiff", aicdiff, c + "savelog", savelog, "start", start, "user", user, "usertype", usertype);
		}

		public void Outlier(string types, string span, string lsrun, string critical, string method, string print,
			string save, string savelog)
		{
			// An lsrun of "0" is treated as unset and left out.
			Section("outlier", "types", types, "span", span, "lsrun", lsrun == "0" ? "" : lsrun, "critical", critical,
				"method", method, "print", print, "save", save, "savelog", savelog);
		}

		public void Automdl(string maxorder, string maxdiff, string diff, string mixed, string print, string save,
			string savelog, string checkmu)
		{
			Section("automdl", "maxorder", maxorder, "maxdiff", maxdiff, "diff", diff, "mixed", mixed, "print", print,
				"save", save, "savelog", savelog, "checkmu", checkmu);
		}

		public void ARIMA(string model, string title, string ar, string ma)
		{
			Section("arima", "model", model, "title", Quote(title), "ar", ar, "ma", ma);
		}

		public void Identify(string diff, string maxlag, string print, string save, string sdiff)
		{
			Section("identify", "diff", diff, "maxlag", maxlag, "print", print, "save", save, "sdiff", sdiff);
		}

		public void Forecast(string exclude, int maxback, double maxlead, string print, string save, string probability)
		{
			// A maxback of 0 is left out. maxlead is formatted with the invariant culture, so 1.5
			// is written as "1.5" even under a comma-decimal culture, and a value of 0 is still
			// written.
			Section("forecast", "exclude", exclude, "maxback", maxback == 0 ? "" : maxback.ToString(),
				"maxlead", maxlead.ToString(System.Globalization.CultureInfo.InvariantCulture), "print", print, "save", save,
				"probability", probability);
		}

		public void Estimate(string print, string savelog, string maxiter, string tol, string exact, string save,
			string outofsample)
		{
			Section("estimate", "print", print, "savelog", savelog, "maxiter", maxiter, "tol", tol, "exact", exact,
				"save", save, "outofsample", outofsample);
		}

		public void Check(string maxlag, string print, string save, string savelog)
		{
			Section("check", "maxlag", maxlag, "print", print, "save", save, "savelog", savelog);
		}

		public void x11(string seasonalma, string trendma, string type, string mode, string sigmalim, string print,
			string save, string appendfcst, string savelog, string title, string final, string calendarsigma)
		{
			Section("x11", "seasonalma", seasonalma, "trendma", trendma, "type", type, "mode", mode, "sigmalim", sigmalim,
				"print", print, "save", save, "appendfcst", appendfcst, "savelog", savelog, "title", Quote(title),
				"final", final, "calendarsigma", calendarsigma);
		}

		/// <summary>
		/// The parameter is named out_ because out is a C# keyword. It is written to the spec as
		/// "out".
		/// </summary>
		public void Seats(string appendfcst, string finite, string hpcycle, string noadmiss, string out_, string print,
			string qmax, string save, string savelog)
		{
			Section("seats", "appendfcst", appendfcst, "finite", finite, "hpcycle", hpcycle, "noadmiss", noadmiss,
				"out", out_, "print", print, "qmax", qmax, "save", save, "savelog", savelog);
		}

		public void Slidingpans(string cutseas, string cutchng, string cuttd, string fixmdl, string fixreg, string length,
			string numspans, string outlier, string print, string save, string savelog, string start, string additivesa)
		{
			// The section is written with the name slidingspans, whatever the method is called.
			Section("slidingspans", "cutseas", cutseas, "cutchng", cutchng, "cuttd", cuttd, "fixmdl", fixmdl,
				"fixreg", fixreg, "length", length, "numspans", numspans, "outlier", outlier, "print", print, "save", save,
				"savelog", savelog, "start", start, "additivesa", additivesa);
		}

		public void History(string estimates, string fixmdl, string fixreg, string outlier, string print, string save,
			string sadjlags, string target, string savelog, string start, string trendlags, string refresh)
		{
			Section("history", "estimates", estimates, "fixmdl", fixmdl, "fixreg", fixreg, "outlier", outlier,
				"print", print, "save", save, "sadjlags", sadjlags, "target", target, "savelog", savelog, "start", start,
				"trendlags", trendlags, "refresh", refresh);
		}

		/// <summary>
		/// name{ then one "argument = value" line per non-empty value, then }; a section with no
		/// values is written name{ }.
		/// </summary>
		private void Section(string name, params string[] args)
		{
			StringBuilder sb = new StringBuilder();
			// Arguments are read as name/value pairs. A trailing name without a value is ignored,
			// and values that are null or only whitespace are dropped. Example: ("a", " 1 ", "b",
			// "") produces the single line "   a = 1".
			for (int i = 0; i + 1 < args.Length; i += 2)
				if (args[i + 1] != null && args[i + 1].Trim() != "")
					sb.AppendLine("   " + args[i] + " = " + args[i + 1].Trim());
			// The section's lines are collected first so an all-empty section can still be
			// written, as name{ }.
			if (sb.Length == 0)
				sbSpec.AppendLine(name + "{ }");
			else
				sbSpec.AppendLine(name + "{").Append(sb.ToString()).AppendLine("}");
			// A blank line follows every section to separate it from the next.
			sbSpec.AppendLine();
		}

		private static string Quote(string value)
		{
			// An empty value stays empty so that Section drops the argument, rather than writing a
			// pair of empty quotes.
			return value == "" ? "" : "\"" + value + "\"";
		}
	}
}
