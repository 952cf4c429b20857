/*
 * Holds the user-adjustable thresholds and display options that decide when diagnostic results
 * count as a failure or a warning, along with the colors and fonts for failing, warning and
 * regular rows or cells. Nearly every setting comes as a fail/warn pair, each backed by a private
 * field with a default initializer. The constructor does nothing else, so a new instance starts
 * from those defaults. Setters store values exactly as given, with no range or null checks. The
 * three cell-font getters build a Font from the matching family name, size and style fields at the
 * moment they are read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class DiagnosticSettings
	{
		public DiagnosticSettings()
		{
		}
		
		private bool showWarnings = true;
		public bool ShowWarnings
		{
			get { return showWarnings;}
			set { showWarnings = value; }
		}

		/// <summary>
		/// A space-separated list of tokens, five by default against one in the warn list below.
		/// The setter neither splits nor validates the string, so the reader of the string decides
		/// the format.
		/// </summary>
		private string failSpectrumPeaks = "s1 s2 s3 s4 t1";
		public string FailSpectrumPeaks
		{
			get { return failSpectrumPeaks;}
			set { failSpectrumPeaks = value; }
		}

		private string warnSpectrumPeaks = "t2";
		public string WarnSpectrumPeaks
		{
			get { return warnSpectrumPeaks;}
			set { warnSpectrumPeaks = value; }
		}

		/// <summary>
		/// Every boolean fail/warn pair in this class defaults to fail off and warn on, so by
		/// default these checks can only raise warnings until a fail flag is set.
		/// </summary>
		private bool failOriPeaks = false;
		public bool FailOriPeak
		{
			get { return failOriPeaks;}
			set { failOriPeaks = value; }
		}

		private bool warnOriPeaks = true;
		public bool WarnOriPeak
		{
			get { return warnOriPeaks;}
			set { warnOriPeaks = value; }
		}

		private bool failTDPeaks = false;
		public bool FailTDPeak
		{
			get { return failTDPeaks;}
			set { failTDPeaks = value; }
		}

		private bool warnTDPeaks = true;
		public bool WarnTDPeak
		{
			get { return warnTDPeaks;}
			set { warnTDPeaks = value; }
		}

		/// <summary>
		/// Fail and warn thresholds default to 0 and 3 for T, and 1 and .05 for P. Nothing here
		/// compares the two or enforces an order between them.
		/// </summary>
		private double failRegT = 0;
		public double FailT
		{
			get { return failRegT;}
			set { failRegT = value; }
		}
		
		private double warnRegT = 3;
		public double WarnT
		{
			get { return warnRegT;}
			set { warnRegT = value; }
		}

		private double failRegP = 1;
		public double FailP
		{
			get { return failRegP;}
			set { failRegP = value; }
		}

		private double warnRegP = .05;
		public double WarnP
		{
			get { return warnRegP;}
			set { warnRegP = value; }
		}

		private bool failNormal = false; 
		public bool FailNormal
		{
			get { return failNormal; }
			set { failNormal = value; }
		}

		private bool warnNormal = true; 
		public bool WarnNormal
		{
			get { return warnNormal; }
			set { warnNormal = value; }
		}

		/// <summary>
		/// Counts default to 8 for fail and 1 for warn, and the BPQ pair below repeats the same
		/// defaults.
		/// </summary>
		private int failNumLBQ = 8; 
		public int FailNumLBQ
		{
			get { return failNumLBQ; }
			set { failNumLBQ = value; }
		}

		private int warnNumLBQ = 1; 
		public int WarnNumLBQ
		{
			get { return warnNumLBQ; }
			set { warnNumLBQ = value; }
		}

		/// <summary>
		/// The warn field is declared before the fail field, but each property still reads and
		/// writes its own field: FailLBQ12 uses failLBQ12 and WarnLBQ12 uses warnLBQ12.
		/// </summary>
		private bool warnLBQ12 = true;
		public bool FailLBQ12
		{
			get { return failLBQ12; }
			set { failLBQ12 = value; }
		}

		private bool failLBQ12 = false;
		public bool WarnLBQ12
		{
			get { return warnLBQ12; }
			set { warnLBQ12 = value; }
		}

		private bool failLBQ24 = false;
		public bool FailLBQ24
		{
			get { return failLBQ24; }
			set { failLBQ24 = value; }
		}

		private bool warnLBQ24 = true;
		public bool WarnLBQ24
		{
			get { return warnLBQ24; }
			set { warnLBQ24 = value; }
		}

		private int failNumBPQ = 8; 
		public int FailNumBPQ
		{
			get { return failNumBPQ; }
			set { failNumBPQ = value; }
		}

		private int warnNumBPQ = 1; 
		public int WarnNumBPQ
		{
			get { return warnNumBPQ; }
			set { warnNumBPQ = value; }
		}

		private bool failBPQ12 = false;
		public bool FailBPQ12
		{
			get { return failBPQ12; }
			set { failBPQ12 = value; }
		}

		private bool warnBPQ12 = true;
		public bool WarnBPQ12
		{
			get { return warnBPQ12; }
			set { warnBPQ12 = value; }
		}

		private bool failBPQ24 = false;
		public bool FailBPQ24
		{
			get { return failBPQ24; }
			set { failBPQ24 = value; }
		}

		private bool warnBPQ24 = true;
		public bool WarnBPQ24
		{
			get { return warnBPQ24; }
			set { warnBPQ24 = value; }
		}
		
		/// <summary>
		/// The getter returns the stored array itself, so changing an element through FailACF
		/// changes this setting without going through the setter.
		/// </summary>
		private int[] failACF = {1,2,3,4,12,24};
		public int[] FailACF
		{
			get { return failACF; }
			set { failACF = value; }
		}

		/// <summary>
		/// Starts as an empty array rather than null, so a loop over it runs zero times instead of
		/// throwing.
		/// </summary>
		private int[] warnACF = {};
		public int[] WarnACF
		{
			get { return warnACF; }
			set { warnACF = value; }
		}

		/// <summary>
		/// The count thresholds below default to 100 for fail, while the warn values differ per
		/// check: 5, 5, 25 and 40.
		/// </summary>
		private int failAutoOut = 100; 
		public int FailAutoOut
		{
			get { return failAutoOut; }
			set { failAutoOut = value; }
		}

		private int warnAutoOut = 5; 
		public int WarnAutoOut
		{
			get { return warnAutoOut; }
			set { warnAutoOut = value; }
		}

		private int failOut = 100; 
		public int FailOut
		{
			get { return failOut; }
			set { failOut = value; }
		}

		private int warnOut = 5; 
		public int WarnOut
		{
			get { return warnOut; }
			set { warnOut = value; }
		}

		private int failSFSpan = 100; 
		public int FailSFSpan
		{
			get { return failSFSpan; }
			set { failSFSpan = value; }
		}

		private int warnSFSpan = 25; 
		public int WarnSFSpan
		{
			get { return warnSFSpan; }
			set { warnSFSpan = value; }
		}

		private int failMMSpan = 100; 
		public int FailMMSpan
		{
			get { return failMMSpan; }
			set { failMMSpan = value; }
		}

		private int warnMMSpan = 40; 
		public int WarnMMSpan
		{
			get { return warnMMSpan; }
			set { warnMMSpan = value; }
		}

		/// <summary>
		/// The defaults hold eleven entries of 3 here and two in the Q arrays. Setters accept
		/// arrays of any length, so code that indexes into them cannot rely on these sizes.
		/// </summary>
		private double[] warnM = {3,3,3,3,3,3,3,3,3,3,3};
		public double[] WarnM
		{
			get { return warnM; }
			set { warnM = value; }
		}

		private double[] failM = {3,3,3,3,3,3,3,3,3,3,3};
		public double[] FailM
		{
			get { return failM; }
			set { failM = value; }
		}

		private double[] failQ = {3,3}; 
		public double[] FailQ
		{
			get { return failQ; }
			set { failQ = value; }
		}

		private double[] warnQ = {3,3}; 
		public double[] WarnQ
		{
			get { return warnQ; }
			set { warnQ = value; }
		}

		/// <summary>
		/// Colors are stored as names, not Color values, and this class never converts or checks
		/// them.
		/// </summary>
		private string failRowBackColor = "Pink";
		public string FailRowBackColor
		{
			get { return failRowBackColor; }
			set { failRowBackColor = value; }
		}

		private string failRowForeColor = "Black";
		public string FailRowForeColor
		{
			get { return failRowForeColor; }
			set { failRowForeColor = value; }
		}

		private string warnRowBackColor = "PapayaWhip";
		public string WarnRowBackColor
		{
			get { return warnRowBackColor; }
			set { warnRowBackColor = value; }
		}

		private string warnRowForeColor = "Black";
		public string WarnRowForeColor
		{
			get { return warnRowForeColor; }
			set { warnRowForeColor = value; }
		}

		/// <summary>
		/// "genss" acts as a marker: when the family name equals it, the getter uses the generic
		/// sans-serif family instead of looking up a font by that name. A null name makes Equals
		/// throw a NullReferenceException.
		/// </summary>
		private string warnFontFamName = "genss";
		/// <summary>
		/// Each read constructs a new Font, which is IDisposable, so every read hands the caller a
		/// separate object to dispose.
		/// </summary>
		public Font WarnCellFont 
		{
			get 
			{
				if (warnFontFamName.Equals("genss"))
					return new Font(FontFamily.GenericSansSerif, warnFontSize, warnFS);
				return new Font (warnFontFamName, warnFontSize, warnFS);
			}
		}

		private string failFontFamName = "genss";
		public Font FailCellFont 
		{
			get 
			{
				if (failFontFamName.Equals("genss"))
					return new Font(FontFamily.GenericSansSerif, failFontSize, failFS);
				return new Font(failFontFamName, failFontSize, failFS);
			}
		}

		private string regFontFamName = "genss";

		public Font RegCellFont 
		{
			get 
			{
				if (regFontFamName.Equals("genss"))
					return new Font(FontFamily.GenericSansSerif, regFontSize, regFS);
				return new Font(regFontFamName, regFontSize, regFS);
			}
		}

		/// <summary>
		/// Changing a family name only affects fonts built on later reads of the cell-font getters,
		/// not Font objects already returned.
		/// </summary>
		public string WarnFontFamilyName
		{
			get { return warnFontFamName; }
			set { warnFontFamName = value; }
		}
		public string FailFontFamilyName
		{
			get { return failFontFamName; }
			set { failFontFamName = value; }
		}
		public string RegFontFamilyName
		{
			get { return regFontFamName; }
			set { regFontFamName = value; }
		}

		/// <summary>
		/// Sizes go to the Font constructor with its default unit, points.
		/// </summary>
		private float warnFontSize = 8;
		public float WarnFontSize
		{
			get { return warnFontSize; }
			set { warnFontSize = value; }
		}

		private float failFontSize = 8;
		public float FailFontSize
		{
			get { return failFontSize; }
			set { failFontSize = value; }
		}

		private float regFontSize = 8;
		public float RegFontSize
		{
			get { return regFontSize; }
			set { regFontSize = value; }
		}
	
		/// <summary>
		/// Default styles are italic for warnings, bold for failures and regular otherwise.
		/// </summary>
		private System.Drawing.FontStyle warnFS = FontStyle.Italic;
		public FontStyle WarnFontStyle
		{
			get { return warnFS; }
			set { warnFS = value; }
		}

		private System.Drawing.FontStyle failFS = FontStyle.Bold;
		public FontStyle FailFontStyle
		{
			get { return failFS; }
			set { failFS = value; }
		}

		private System.Drawing.FontStyle regFS = FontStyle.Regular;
		public FontStyle RegFontStyle
		{
			get { return regFS; }
			set { regFS = value; }
		}
	}
}
