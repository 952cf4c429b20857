// Stand-in for the X-12-ARIMA output-to-HTML converter (setting Converter, RunX12.StartConverter): x12a.exe
// copied as x12html.exe and started through the launcher "x12html", the working directory being the
// output folder. Arguments: "<out>.out" (or "<metafile>.mta" / "<metafile>.dta"), then the HTML folder
// when the HTMLDir setting is set. In that folder, else beside the output, it writes <out>.html (the .out),
// <out>_log_index.html (the .log), <out>_err.html (the .err) and <out>_index.html linking the three; for a
// metafile it does so for each series and writes <metafile>_mta.html (or _dta.html), linking the series,
// and <metafile>_log_index.html (the metafile's .log).
using System;
using System.IO;
using System.Linq;
using System.Net;

static class X12Html
{
    public static int Run(string[] args)
    {
        string input = X12a.LocalPath(args[0]), dir = args.Length > 1 ? X12a.LocalPath(args[1]) : null;
        string ext = Path.GetExtension(input).ToLower(), meta = Path.ChangeExtension(input, null);
        if (ext != ".mta" && ext != ".dta")
        {
            Convert(meta, dir);
            return 0;
        }
        string folder = Path.GetDirectoryName(Path.GetFullPath(input)), name = Path.GetFileName(meta);
        string links = "";
        foreach (string[] line in X12a.MetaLines(input))
        {
            string o = X12a.OutBase(line, ext == ".dta");
            Convert(Path.Combine(folder, o), dir);
            links += "<li><a href=\"" + (dir == null ? o : Path.GetFileName(o)) + "_index.html\">" + WebUtility.HtmlEncode(o) + "</a></li>\n";
        }
        Page(Path.Combine(dir ?? folder, name + "_" + ext.Substring(1) + ".html"), name + ext, "<ul>\n" + links + "</ul>");
        Page(Path.Combine(dir ?? folder, name + "_log_index.html"), name + ".log", Pre(meta + ".log"));
        return 0;
    }

    static void Convert(string outBase, string dir)
    {
        string name = Path.GetFileName(outBase), to = Path.Combine(dir ?? Path.GetDirectoryName(Path.GetFullPath(outBase)), name);
        Page(to + ".html", name + ".out", Pre(outBase + ".out"));
        Page(to + "_log_index.html", name + ".log", Pre(outBase + ".log"));
        Page(to + "_err.html", name + ".err", Pre(outBase + ".err"));
        Page(to + "_index.html", name, string.Join("<br>\n", new[] { ".html", "_log_index.html", "_err.html" }
            .Select(s => "<a href=\"" + name + s + "\">" + name + s + "</a>")));
        Console.WriteLine(" " + outBase + ".out converted to " + to + ".html");
    }

    static string Pre(string file)
    {
        return File.Exists(file) ? "<pre>" + WebUtility.HtmlEncode(File.ReadAllText(file)) + "</pre>" : "<p>" + file + " not found.</p>";
    }

    static void Page(string file, string title, string body)
    {
        title = WebUtility.HtmlEncode(title);
        File.WriteAllText(file, "<html><head><title>" + title + "</title></head>\n<body><h1>" + title + "</h1>\n" + body + "\n</body></html>\n");
    }
}
