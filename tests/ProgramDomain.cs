using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>
    /// Runs a test body in an application domain of its own, as a fresh start of the program: its
    /// settings are the WinX12.exe.config beside WinX12.exe, which the test writes first and the
    /// program updates when it closes. Values pass in and out with Set and Get.
    /// </summary>
    public static class ProgramDomain
    {
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(ProgramDomain).Assembly.CodeBase).LocalPath) + Path.DirectorySeparatorChar;
        public static readonly string Config = Folder + "WinX12.exe.config";
        public static readonly string Engine = Folder + "stubs" + Path.DirectorySeparatorChar;

        /// <summary>Writes the settings file: each key of App.config, with the values given.</summary>
        public static void WriteSettings(Dictionary<string, string> values)
        {
            var all = new Dictionary<string, string> {
                { "ViewOutputFiles", "*.out;*.log;*.err;*.udg;*.html;*.*" }, { "InstallPath", Engine },
                { "Executable", "x12a.exe" }, { "DataPath", "" }, { "GraphicPath", "" }, { "EditCommand", "" },
                { "HTMLOutput", "no" }, { "Converter", Engine + "x12html.exe" }, { "HTMLDir", "" },
                { "GraphingProgram", "NONE" }, { "SASGraphicProgramDirectory", "" }, { "DeleteTempFilesOnClosing", "no" },
                { "ExcelVersion", "" }, { "JavaCommandPath", "" }, { "TimeDiscrepancyAllowance", "2" }, { "CheckBoxSettings", "" } };
            foreach (var v in values) all[v.Key] = v.Value;
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n");
            foreach (var v in all) xml.AppendFormat("    <add key=\"{0}\" value=\"{1}\" />\n", v.Key, v.Value);
            File.WriteAllText(Config, xml.Append("  </appSettings>\n</configuration>\n").ToString());
        }

        /// <summary>
        /// Runs body in a new domain; an exception there fails the test here. The domain is not
        /// unloaded: unloading it shuts down Mono's native GDI+ for the whole process.
        /// </summary>
        public static void Run(CrossAppDomainDelegate body, params string[] data)
        {
            var setup = new AppDomainSetup { ApplicationBase = Folder, ConfigurationFile = Config };
            AppDomain domain = AppDomain.CreateDomain("WinX12", null, setup);
            for (int i = 0; i < data.Length; i++) domain.SetData("arg" + i, data[i]);
            domain.SetData("body", body);
            domain.DoCallBack(Guard);
            string error = (string)domain.GetData("error");
            if (error != null) throw new Exception(error);
        }

        static void Guard()
        {
            try { ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("body"))(); }
            catch (Exception e) { AppDomain.CurrentDomain.SetData("error", e.ToString()); }
        }

        public static string Arg(int i) { return (string)AppDomain.CurrentDomain.GetData("arg" + i); }

        /// <summary>A private field of the form, such as a control.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Calls a private method of the form, such as an event handler.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }
    }
}
