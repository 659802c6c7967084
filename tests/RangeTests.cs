/*
 * Checks the Range text format, where comma-separated spans are single values or a-b with an
 * optional :step, and the look-ups over it. A span's values start at its low end and go up by the
 * step while they stay within the high end, so 0-10:3 gives 0, 3, 6 and 9. ToString gives back the
 * same text. Min, Max, Contains, Next, Previous and Nearest must handle the gaps between spans and
 * the last reachable step, and must work on ranges far too large to list.
 */
using System.Linq;
using Ixretec.RemoteUpdateEditor.Editors;
using Xunit;

namespace Ixretec.Tests
{
    public class RangeTests
    {
        [Theory]
        [InlineData("32", new[] { 32 })]
        [InlineData("0-3", new[] { 0, 1, 2, 3 })]
        [InlineData("0-10:3", new[] { 0, 3, 6, 9 })]
        [InlineData("0,90-100:5", new[] { 0, 90, 95, 100 })]
        [InlineData("0-60:30,3888060", new[] { 0, 30, 60, 3888060 })]
        public void TextParsesToItsValuesAndBack(string text, int[] values)
        {
            var range = new Range(text);

            Assert.Equal(values.Select(x => (decimal)x), range.ToArray());
            Assert.Equal(values.Length, range.Count());
            Assert.Equal(text, range.ToString());
        }

        [Fact]
        public void LookUpsWorkAtSpanEdgesAndBetweenSpans()
        {
            var range = new Range("0,90-1275:5");

            Assert.Equal(0m, range.Min());
            Assert.Equal(1275m, range.Max());
            Assert.True(range.Contains(95));
            Assert.False(range.Contains(96));
            Assert.False(range.Contains(1280));
            // Next and Previous cross the gap between spans: after 0 comes 90, and before 94 comes
            // 90. At either end they give null.
            Assert.Equal(90m, range.Next(0));
            Assert.Equal(95m, range.Next(91));
            Assert.Null(range.Next(1275));
            Assert.Equal(0m, range.Previous(90));
            Assert.Equal(90m, range.Previous(94));
            Assert.Null(range.Previous(0));
            // Nearest picks by distance: 40 is 40 from 0 but 50 from 90, so 0; 50 is 40 from 90
            // and 50 from 0, so 90; 93 is 2 from 95 and 3 from 90, so 95.
            Assert.Equal(0m, range.Nearest(40));
            Assert.Equal(90m, range.Nearest(50));
            Assert.Equal(95m, range.Nearest(93));
            Assert.Equal(1275m, range.Nearest(5000));
        }

        [Fact]
        public void StepThatMissesTheSpanMaxEndsBelowIt()
        {
            var range = new Range("0-604830:30,3888060");

            Assert.Equal(3888060m, range.Max());
            // Look-ups jump directly between the first span's top and the lone value after it.
            Assert.Equal(604830m, range.Previous(3888060));
            Assert.Equal(3888060m, range.Next(604830));

            var steps = new Range("0-10:3");
            // 12 would pass 10, so the span ends at 9, and 10 itself maps back to 9.
            Assert.Equal(9m, steps.Max());
            Assert.Null(steps.Next(9));
            Assert.Equal(9m, steps.Nearest(10));
            Assert.Equal(9m, steps.Previous(10));
        }

        [Fact]
        public void HugeRangesAreNotEnumeratedForLookUps()
        {
            // The span holds more than two billion values, so Max, Contains and Nearest must be
            // worked out from its bounds instead of by counting through them.
            var range = new Range("62135596800-64283080446");

            Assert.Equal(64283080446m, range.Max());
            Assert.True(range.Contains(63000000000m));
            Assert.Equal(62135596800m, range.Nearest(0));
        }
    }
}
