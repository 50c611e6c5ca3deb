/*
 * Reads StringTable through reflection and checks that its accessors, in ordinal name order, split
 * its private byte data into consecutive UTF-8 texts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace Altetro.Tests
{
    public class StringTableTests
    {
        // Only equality and lengths are asserted: the texts themselves are never shown.
        [Fact]
        public void AccessorsInIndexOrderCoverTheWholeData()
        {
            Type table = typeof(Web).Assembly.GetType("Altetro.StringTable", true);
            // Only public static members named Text plus two characters count, and ordinal sorting
            // fixes the order the data is checked against.
            MethodInfo[] accessors = table.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.Length == 6 && m.Name.StartsWith("Text"))
                .OrderBy(m => m.Name, StringComparer.Ordinal).ToArray();
            string[] texts = accessors.Select(m => (string)m.Invoke(null, null)).ToArray();
            byte[] data = (byte[])table.GetField("data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            Assert.DoesNotContain(null, texts);
            Assert.Equal(0, texts[39].Length);
            // Accessors returning "ab" and "c" would need data of exactly the three bytes of
            // "abc".
            Assert.Equal(data.Length, texts.Sum(t => Encoding.UTF8.GetByteCount(t)));
            Assert.True(string.Concat(texts) == Encoding.UTF8.GetString(data));
        }
    }
}
