/*
 * xUnit tests that pin the LTSV parsing and serialising rules on small inputs.
 */
namespace BelroRel {
    using System.Collections.Generic;
    using Xunit;

    public class LTSVTests {
        [Fact]
        public void ToDictionarySplitsAtFirstColonSkipsBareFieldsKeepsLastValue() {
            // Expected: time splits only at its first colon, bad has no colon and is dropped, and
            // the later a:2 overwrites a:1.
            var dict = LTSV.toDictionary("time:12:30\tbad\ta:1\ta:2");
            Assert.Equal(new Dictionary<string, string> { ["time"] = "12:30", ["a"] = "2" }, dict);
        }
        [Fact]
        public void FromDictionaryJoinsFieldsWithTabs() {
            var dict = new Dictionary<string, string> { ["host"] = "h", ["time"] = "12:30" };
            // The colon inside the value 12:30 is expected to be written unchanged.
            Assert.Equal("host:h\ttime:12:30", LTSV.fromDictionary(dict));
        }
    }
}
