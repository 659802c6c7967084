/*
 * Formats a TimeSpan as space-separated day, hour, minute and second parts, skipping zero parts
 * and adding "s" to any count other than 1.
 */
using System;
using System.Linq;
using System.Text;


namespace Ixretec.RemoteUpdateEditor {
	public static class TimeSpanExtensions {
		public static string ToDisplayString(this TimeSpan value) {
			StringBuilder b;

			b = new StringBuilder();

			if (value.Days > 0) {
				b.Append(value.Days + " Day");
				if (value.Days != 1) { b.Append("s"); }
			}

			if (value.Hours > 0) {
				if (b.Length > 0) { b.Append(" "); }
				b.Append(value.Hours + " Hr");
				if (value.Hours != 1) { b.Append("s"); }
			}

			if (value.Minutes > 0) {
				if (b.Length > 0) { b.Append(" "); }
				b.Append(value.Minutes + " Min");
				if (value.Minutes != 1) { b.Append("s"); }
			}

			// Seconds appear when nonzero or when nothing else was written, so TimeSpan.Zero gives
			// "0 Secs" and 1 day 2 minutes gives "1 Day 2 Mins".
			if (b.Length == 0 || value.Seconds > 0) {
				if (b.Length > 0) { b.Append(" "); }
				b.Append(value.Seconds + " Sec");
				if (value.Seconds != 1) { b.Append("s"); }
			}

			return b.ToString();
		}
	}
}
