// Stand-in for the Java graph viewer (class censusx12.x12graphs) that WinX12 starts through Business/Graphs.cs,
// working directory its JavaGraphics folder:  java ... censusx12.x12graphs "<title>" "<file root>" "<folder>" <graphs...>
// It reads <folder>/<file root>.gmt and the tables listed there (written by the engine stand-in, stubs/x12a) and
// opens one window that names the series and draws each graph asked for: ori (series), logori (its log),
// overlay (series, seasonally adjusted, trend), sf (seasonal factors), rsi (seasonal factors and SI ratios),
// spcori / spcsa (periodogram of the differenced series / seasonally adjusted series), spcirr (of the irregular),
// spcrsd (of the seasonally and regularly differenced log series), acf (its autocorrelations). The window stays
// open until it is closed or the process is killed.
package censusx12;

import java.awt.*;
import java.nio.file.*;
import java.util.*;
import java.util.List;
import javax.swing.*;

public class x12graphs extends JPanel {
    static final Color[] COLORS = { Color.BLUE, Color.RED, new Color(0, 140, 0) };
    final String label;
    final boolean bars;
    final double[][] lines;

    x12graphs(String label, boolean bars, double[]... lines) {
        this.label = label;
        this.bars = bars;
        this.lines = lines;
        setPreferredSize(new Dimension(420, 260));
        setBackground(Color.WHITE);
    }

    public static void main(String[] a) throws Exception {
        // Graphs.cs asks for the Windows look and feel, which other systems lack: then Swing's own is used.
        String laf = System.getProperty("swing.defaultlaf");
        try { if (laf != null) Class.forName(laf); } catch (ClassNotFoundException e) { System.clearProperty("swing.defaultlaf"); }
        String root = a[1], dir = a[2].replace('\\', '/');
        JFrame frame = new JFrame(root + " - X-12 graphs");
        JPanel grid = new JPanel(new GridLayout(0, 2));
        String graphs = "; graphs: " + String.join(" ", Arrays.copyOfRange(a, 3, a.length));
        JLabel heading = new JLabel("Series " + root + graphs);
        try {
            Map<String, String> gmt = new HashMap<>();
            for (String l : Files.readAllLines(Paths.get(dir, root + ".gmt")))
                if (l.indexOf(':') > 0) gmt.put(l.substring(0, l.indexOf(':')).trim(), l.substring(l.indexOf(':') + 1).trim());
            Map<String, double[]> t = new HashMap<>();
            for (String ext : new String[] { "a1", "d10", "d11", "d12" })
                if (gmt.containsKey(ext)) t.put(ext, table(Paths.get(dir, root + "." + ext)));
            int per = Integer.parseInt(gmt.getOrDefault("freq", "12"));
            double[] ori = t.get("a1"), sf = t.get("d10"), sa = t.get("d11"), trn = t.get("d12");
            double[] rsd = diff(diff(log(ori), per), 1);
            String name = a[0].isEmpty() ? gmt.getOrDefault("title", root) : a[0];
            frame.setTitle(name + " (" + gmt.getOrDefault("srsnam", root) + ") - X-12 graphs");
            heading.setText("Series " + gmt.getOrDefault("srsnam", root) + ": " + name + graphs);
            for (int i = 3; i < a.length; i++) {
                String g = a[i];
                grid.add(g.equals("ori") ? new x12graphs("Original series", false, ori)
                    : g.equals("logori") ? new x12graphs("Log of the original series", false, log(ori))
                    : g.equals("overlay") ? new x12graphs("Series, seasonally adjusted, trend", false, ori, sa, trn)
                    : g.equals("sf") ? new x12graphs("Seasonal factors", false, sf)
                    : g.equals("rsi") ? new x12graphs("Seasonal factors and SI ratios", false, sf, ratio(ori, trn))
                    : g.equals("spcori") ? new x12graphs("Spectrum of the differenced series", false, spectrum(diff(ori, 1)))
                    : g.equals("spcsa") ? new x12graphs("Spectrum of the differenced adjusted series", false, spectrum(diff(sa, 1)))
                    : g.equals("spcirr") ? new x12graphs("Spectrum of the irregular", false, spectrum(ratio(sa, trn)))
                    : g.equals("spcrsd") ? new x12graphs("Spectrum of the differenced log series", false, spectrum(rsd))
                    : g.equals("acf") ? new x12graphs("Autocorrelations of the differenced log series", true, acf(rsd, 2 * per))
                    : new JLabel("Unknown graph " + g));
            }
            if (a.length <= 3) grid.add(new JLabel("No graphs asked for."));
        } catch (Exception e) {
            grid.add(new JLabel("Cannot read " + dir + "/" + root + ".gmt or its tables: " + e));
        }
        frame.add(heading, BorderLayout.NORTH);
        frame.add(grid);
        frame.setDefaultCloseOperation(JFrame.EXIT_ON_CLOSE);
        frame.pack();
        frame.setVisible(true);
    }

    /** The values of a table file: two heading lines, then 'YYYYPP<TAB>value'. */
    static double[] table(Path file) throws Exception {
        List<String> l = Files.readAllLines(file);
        return l.subList(2, l.size()).stream().filter(s -> s.length() > 7).mapToDouble(s -> Double.parseDouble(s.substring(7).trim())).toArray();
    }

    static double[] log(double[] x) { return Arrays.stream(x).map(Math::log).toArray(); }

    static double[] diff(double[] x, int lag) {
        double[] d = new double[Math.max(0, x.length - lag)];
        for (int i = 0; i < d.length; i++) d[i] = x[i + lag] - x[i];
        return d;
    }

    static double[] ratio(double[] x, double[] y) {
        double[] r = new double[x.length];
        for (int i = 0; i < r.length; i++) r[i] = x[i] / y[i];
        return r;
    }

    /** Periodogram in decibels at 60 frequencies up to 0.5 cycles per observation. */
    static double[] spectrum(double[] x) {
        double m = Arrays.stream(x).average().orElse(0);
        double[] s = new double[60];
        for (int k = 0; k < 60; k++) {
            double re = 0, im = 0, w = Math.PI * (k + 1) / 60;
            for (int i = 0; i < x.length; i++) { re += (x[i] - m) * Math.cos(w * i); im += (x[i] - m) * Math.sin(w * i); }
            s[k] = 10 * Math.log10((re * re + im * im) / x.length + 1e-12);
        }
        return s;
    }

    static double[] acf(double[] x, int lags) {
        double m = Arrays.stream(x).average().orElse(0), v = Arrays.stream(x).map(d -> (d - m) * (d - m)).sum();
        double[] r = new double[Math.min(lags, x.length - 1)];
        for (int k = 0; k < r.length; k++)
            for (int i = k + 1; i < x.length; i++) r[k] += (x[i] - m) * (x[i - k - 1] - m) / v;
        return r;
    }

    @Override
    protected void paintComponent(Graphics g) {
        super.paintComponent(g);
        int w = getWidth() - 50, h = getHeight() - 50;
        g.setColor(Color.BLACK);
        g.drawString(label, 10, 15);
        g.drawRect(40, 25, w, h);
        double lo = bars ? -1 : Double.MAX_VALUE, hi = bars ? 1 : -Double.MAX_VALUE;
        for (double[] l : lines)
            for (double v : l) { lo = Math.min(lo, v); hi = Math.max(hi, v); }
        if (hi <= lo) hi = lo + 1;
        g.drawString(String.format("%.3g", hi), 2, 35);
        g.drawString(String.format("%.3g", lo), 2, 25 + h);
        for (int c = 0; c < lines.length; c++) {
            double[] l = lines[c];
            g.setColor(COLORS[c]);
            for (int i = 0; i < l.length; i++) {
                int x = 40 + (int) ((i + 0.5) * w / l.length), y = 25 + (int) ((hi - l[i]) / (hi - lo) * h);
                if (bars) g.drawLine(x, 25 + (int) (hi / (hi - lo) * h), x, y);
                else if (i > 0) g.drawLine(40 + (int) ((i - 0.5) * w / l.length), 25 + (int) ((hi - l[i - 1]) / (hi - lo) * h), x, y);
            }
        }
    }
}
