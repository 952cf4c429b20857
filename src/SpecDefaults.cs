namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// The Create Spec tabs' settings saved as default, read and written with XmlSerializer as
	/// SpecDefaults.xml in the program folder. Strings start empty, as the tabs'
	/// SetDefaultOptions methods do not take null.
	/// </summary>
	public class SpecDefaults
	{
		// Data tab
		public bool IsIndividualSpec, IsDateMetafile, UseFullDataPath, HasAlternateOutputName;
		public string Title = "", Format = "", Start = "", Name = "", Span = "", ModelSpan = "";
		public int Period;

		// Prior adjustment file tab
		public string PriorFile = "", PriorFormat = "", PriorStart = "", PriorName = "", PriorMode = "";

		// Prior adjustments tab
		public string Transformation = "", RegVariables = "", OutlierLSRun = "", OutlierSpan = "";
		public string StockWindow = "", EasterWindow = "";
		public bool HardcodeTransform, IsStock, AicTestTD, AicTestEaster, HardcodeAIC, RegTD, RegEaster, RegConstant;
		public bool OutlierAO, OutlierTC, OutlierLS, OutlierSO, HardcodeOutlier;

		// ARIMA model tab
		public bool Automdl, HardcodeAutomdl, IdentifySeries;
		public string ARIMAModel = "";
		public int[] IdentifyDiff = new int[0], IdentifySDiff = new int[0];
		public int Forecast;

		// User regressors tab
		public string RegUserDefFile = "", RegUserDefFormat = "", RegUserDefStart = "", RegUser = "", RegUserDefType = "";

		// Seasonal adjustment tab
		public bool SadjX11, SadjTrend, SadjSeats, HardcodeGMSR, IncludeSlidingSpans, IncludeHistory;
		public string Filter = "", CompositeType = "", HistoryStart = "";
	}
}
