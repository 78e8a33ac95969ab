/*
 * Converts between a line of tab-separated "label:value" fields and a dictionary, parsing with
 * toDictionary and joining back with fromDictionary.
 */
namespace BelroRel {
    using System.Collections.Generic;

    internal class LTSV {
        public static Dictionary<string, string> toDictionary(string ltsv) {
            var dict = new Dictionary<string, string>();
            var lines = ltsv.Split(tab);
            foreach (var line in lines) {
                var tokens = line.Split(colon, 2);
                if (tokens.Length != 2) continue;
                dict[tokens[0]] = tokens[1];
            }
            return dict;
        }
        public static string fromDictionary(Dictionary<string, string> dict) {
            var lines = new string[dict.Count];
            int n = 0;
            var sb = new System.Text.StringBuilder();
            foreach (var kvp in dict) {
                // Reset the shared builder before each pair.
                sb.Length = 0;
                lines[n] = sb.Append(kvp.Key).Append(":").Append(kvp.Value).ToString();
                ++n;
            }
            return string.Join("\t", lines);
        }
        static char[] tab = new [] { '\t' };
        static char[] colon = new [] { ':' };
    }
}
