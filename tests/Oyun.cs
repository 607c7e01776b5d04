using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

// Runs the start as the README does: the example program with the commands as its standard input, in a folder
// of its own, where its playerprefs.txt is kept from one run to the next.
class Oyun
{
    /// <summary>
    /// One temporary folder per instance, so saves carry between runs of the same instance and
    /// never between tests.
    /// </summary>
    public readonly string klasor = Directory.CreateTempSubdirectory("oyun").FullName;

    public string Calistir(string argumanlar, params string[] komutlar)
    {
        // Uses the host that runs the tests when that variable is set, else dotnet from the PATH.
        var bilgi = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet",
            Path.Combine(AppContext.BaseDirectory, "example.dll") + " " + argumanlar)
        { WorkingDirectory = klasor, RedirectStandardInput = true, RedirectStandardOutput = true };
        using Process p = Process.Start(bilgi);
        // One command per line. Closing the input afterwards gives the program its end of input
        // after the last command.
        p.StandardInput.Write(string.Join("\n", komutlar) + "\n");
        p.StandardInput.Close();
        // Reading all output before waiting for exit keeps a full pipe from blocking the child.
        string cikti = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return cikti;
    }

    // The saved value of a key, as the game's PlayerPrefs keeps it; null when it was never saved.
    public int? Kayit(string anahtar)
    {
        string dosya = Path.Combine(klasor, "playerprefs.txt");
        // The "=" keeps kacacik from matching kacacik2.
        string satir = File.Exists(dosya) ? File.ReadAllLines(dosya).FirstOrDefault(s => s.StartsWith(anahtar + "=")) : null;
        return satir == null ? null : int.Parse(satir.Substring(anahtar.Length + 1));
    }

    // A value that the n-th "show" of an object printed (the last one by default), e.g. Deger(cikti, "solstop", "intensity", 0).
    public static string Deger(string cikti, string nesne, string alan, int n = -1)
    {
        // A show block is a "name:" line plus the lines under it indented two spaces. A negative n
        // counts from the end, and an n out of range throws.
        MatchCollection hepsi = Regex.Matches(cikti, "^" + Regex.Escape(nesne) + @": [^\n]*(\n  [^\n]*)*", RegexOptions.Multiline);
        Match m = hepsi[n < 0 ? hepsi.Count + n : n];
        // A value is a parenthesised vector or the text up to a comma or a space; an absent field
        // gives "".
        return Regex.Match(m.Value, Regex.Escape(alan) + @" (\([^)]*\)|[^,\s]+)").Groups[1].Value;
    }

    // The numbers of such a value: one, or the three of a vector.
    public static float[] Sayilar(string cikti, string nesne, string alan, int n = -1) =>
        Regex.Matches(Deger(cikti, nesne, alan, n), @"-?[\d.]+").Select(m => float.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();

    public static float Sayi(string cikti, string nesne, string alan, int n = -1) => Sayilar(cikti, nesne, alan, n)[0];

    // Parks the active car of a level: both bars entered, then the count-up of the result screen.
    public static readonly string[] Park = { "enter p1", "enter p2", "wait 8" };
    /// <summary>
    /// Each round ends with Next, so Parklar(2) parks levels 1 and 2 and loads level 3.
    /// </summary>
    public static string[] Parklar(int kac) => Enumerable.Repeat(Park.Append(Next), kac).SelectMany(k => k).ToArray();

    /// <summary>
    /// Each constant clicks the top-left corner of a button on the result row at y 280.
    /// </summary>
    public const string Next = "click 272 280", Restart = "click 368 280", Home = "click 464 280";
}
