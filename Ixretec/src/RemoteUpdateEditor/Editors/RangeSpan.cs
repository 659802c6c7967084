using System;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// The values Min, Min + Increment, Min + 2 * Increment, ... up to Max. When the step does not
    /// land on Max, the last value is the highest step below it.
    /// </summary>
    public class RangeSpan
    {
        public RangeSpan(decimal min, decimal max, decimal increment)
        {
            if (max < min || increment <= 0)
            {
                throw new ArgumentException(string.Format("Invalid range span {0}-{1}:{2}.", min, max, increment));
            }
            Min = min;
            Max = max;
            Increment = increment;
        }

        public decimal Min { get; private set; }
        public decimal Max { get; private set; }
        public decimal Increment { get; private set; }

        /// <summary>
        /// The highest value of the span, which is below Max when the step does not land on it.
        /// </summary>
        public decimal Last
        {
            get { return Min + Math.Floor((Max - Min) / Increment) * Increment; }
        }

        public decimal Count
        {
            get { return Math.Floor((Max - Min) / Increment) + 1; }
        }

        public bool Contains(decimal value)
        {
            return value >= Min && value <= Max && (value - Min) % Increment == 0;
        }

        /// <summary>
        /// The lowest value of the span above the given one, or null when there is none.
        /// </summary>
        public decimal? Next(decimal value)
        {
            if (value < Min) return Min;
            decimal next = Min + (Math.Floor((value - Min) / Increment) + 1) * Increment;
            return next <= Max ? next : (decimal?)null;
        }

        /// <summary>
        /// The highest value of the span below the given one, or null when there is none.
        /// </summary>
        public decimal? Previous(decimal value)
        {
            if (value > Last) return Last;
            decimal previous = Min + (Math.Ceiling((value - Min) / Increment) - 1) * Increment;
            return previous >= Min ? previous : (decimal?)null;
        }

        public override string ToString()
        {
            string text = Min == Max ? Min.ToString() : Min + "-" + Max;
            return Increment == 1 ? text : text + ":" + Increment;
        }
    }
}
