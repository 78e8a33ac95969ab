/*
 * Echoes standard input line by line: parses each line with LTSV.toDictionary, prints its pairs,
 * then prints the dictionary rebuilt as LTSV.
 */
#:project ../src/BelroRel.csproj
#:property Nullable=disable
namespace BelroRel {
    using System;

    internal class Example {
        static void Main() {
            string line;
            while ((line = Console.ReadLine()) != null) {
                var dict = LTSV.toDictionary(line);
                foreach (var kvp in dict) Console.WriteLine(kvp.Key + " = " + kvp.Value);
                Console.WriteLine(LTSV.fromDictionary(dict));
            }
        }
    }
}
