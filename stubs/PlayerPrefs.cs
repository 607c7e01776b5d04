// Working replacement of PreviewLabs.PlayerPrefs (a third-party Unity script): the values live in memory,
// Flush writes them to playerprefs.txt in the current folder, one "key=value" a line, and a later run reads
// that file back.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        const string file = "playerprefs.txt";
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        static PlayerPrefs()
        {
            if (File.Exists(file))
                foreach (var line in File.ReadAllLines(file)) values[line.Split('=')[0]] = int.Parse(line.Split('=')[1]);
        }

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void Flush() => File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value));
    }
}
