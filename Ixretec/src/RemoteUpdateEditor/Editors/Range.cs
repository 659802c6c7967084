using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// The allowed values of a field, written as comma-separated spans "min-max:step", e.g.
    /// "0,90-1275:5". A span without a step steps by 1, and a lone number is a span of one value.
    /// Every look-up works on the spans, so ranges of millions of values cost nothing.
    /// </summary>
    public class Range : IEnumerable<decimal>
    {
        private List<RangeSpan> spans;
        private string text;

        public Range(string text)
        {
            this.spans = new List<RangeSpan>();
            foreach (string spanText in text.Split(','))
            {
                string[] parts = spanText.Split(':');
                string[] bounds = parts[0].Split('-');
                decimal min = ParseNumber(bounds[0]);
                decimal max = bounds.Length > 1 ? ParseNumber(bounds[1]) : min;
                decimal increment = parts.Length > 1 ? ParseNumber(parts[1]) : 1;
                this.spans.Add(new RangeSpan(min, max, increment));
            }
            this.spans.Sort((a, b) => a.Min.CompareTo(b.Min));
            this.text = text;
        }

        public Range(decimal min, decimal max)
            : this(new RangeSpan[] { new RangeSpan(min, max, 1) })
        {
        }

        public Range(IEnumerable<RangeSpan> spans)
        {
            this.spans = spans.OrderBy(x => x.Min).ToList();
            this.text = string.Join(",", this.spans.Select(x => x.ToString()).ToArray());
        }

        public IList<RangeSpan> Spans
        {
            get { return this.spans.AsReadOnly(); }
        }

        public decimal Min()
        {
            return this.spans[0].Min;
        }

        public decimal Max()
        {
            return this.spans.Max(x => x.Last);
        }

        /// <summary>
        /// The number of values; values shared by overlapping spans count once per span.
        /// </summary>
        public int Count()
        {
            return (int)this.spans.Sum(x => x.Count);
        }

        public bool Contains(decimal value)
        {
            return this.spans.Any(x => x.Contains(value));
        }

        /// <summary>
        /// The lowest allowed value above the given one, or null when there is none.
        /// </summary>
        public decimal? Next(decimal value)
        {
            return this.spans.Select(x => x.Next(value)).Where(x => x != null).Min();
        }

        /// <summary>
        /// The highest allowed value below the given one, or null when there is none.
        /// </summary>
        public decimal? Previous(decimal value)
        {
            return this.spans.Select(x => x.Previous(value)).Where(x => x != null).Max();
        }

        /// <summary>
        /// The given value when allowed, else the closer of its neighbours (the lower on a tie).
        /// </summary>
        public decimal Nearest(decimal value)
        {
            if (Contains(value))
            {
                return value;
            }
            decimal? previous = Previous(value);
            decimal? next = Next(value);
            if (previous == null) return next.Value;
            if (next == null) return previous.Value;
            return (value - previous.Value <= next.Value - value) ? previous.Value : next.Value;
        }

        public IEnumerator<decimal> GetEnumerator()
        {
            decimal? value = Min();
            while (value != null)
            {
                yield return value.Value;
                value = Next(value.Value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return this.text;
        }

        private static decimal ParseNumber(string text)
        {
            return decimal.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
