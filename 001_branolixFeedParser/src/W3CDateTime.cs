using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace branolix.W3CDateTime
{
	/// <summary>
	/// A date and time with its offset from UTC. DateTime is the clock time at UtcOffset. RSS dates
	/// are read and written as RFC 822 text ("Tue, 10 Jun 2003 04:00:00 GMT"), Atom dates as
	/// W3C / ISO 8601 text ("2003-06-10T04:00:00Z"). A value made by the parameterless constructor
	/// is unset: its DateTime is DateTime.MinValue and it equals MinValue.
	/// </summary>
	public class W3CDateTime
	{
		public static readonly W3CDateTime MinValue = new W3CDateTime();

		private static readonly Regex W3CFormat = new Regex(@"^(\d{4})(?:-(\d{2})(?:-(\d{2})(?:T(\d{2}):(\d{2})(?::(\d{2})(?:[.,](\d+))?)?\s*(Z|[+-]\d{2}:?\d{2})?)?)?)?$", RegexOptions.IgnoreCase);
		private static readonly Regex RFC822Format = new Regex(@"^(?:[a-z]+,?\s*)?(\d{1,2})\s+([a-z]{3})[a-z]*\s+(\d{2,4})\s+(\d{1,2}):(\d{2})(?::(\d{2}))?\s*([a-z]+|[+-]\d{2}:?\d{2})?$", RegexOptions.IgnoreCase);
		private const string Months = "JANFEBMARAPRMAYJUNJULAUGSEPOCTNOVDEC";

		private DateTime _DateTime;
		private TimeSpan _UtcOffset;

		public W3CDateTime()
			: this(DateTime.MinValue, TimeSpan.Zero)
		{
		}

		/// <summary>
		/// A UTC DateTime gets offset zero; any other is taken as local time with the local offset.
		/// </summary>
		public W3CDateTime(DateTime dateTime)
			: this(dateTime, dateTime.Kind == DateTimeKind.Utc ? TimeSpan.Zero : TimeZone.CurrentTimeZone.GetUtcOffset(dateTime))
		{
		}

		public W3CDateTime(DateTime dateTime, TimeSpan utcOffset)
		{
			_DateTime = dateTime;
			_UtcOffset = utcOffset;
		}

		public static W3CDateTime Now
		{
			get { return new W3CDateTime(DateTime.Now); }
		}

		public DateTime DateTime
		{
			get { return _DateTime; }
		}

		public TimeSpan UtcOffset
		{
			get { return _UtcOffset; }
		}

		public W3CDateTime ToUniversalTime()
		{
			return new W3CDateTime(DateTime.SpecifyKind(_DateTime - _UtcOffset, DateTimeKind.Utc), TimeSpan.Zero);
		}

		/// <summary>
		/// Reads RFC 822 text (day name and seconds optional, zone GMT/UT/UTC/Z, a US zone name or
		/// a numeric offset) or W3C / ISO 8601 text (year down to fractions of a second, zone Z or
		/// +hh:mm). Text without a zone is taken as UTC. Anything else throws FormatException.
		/// </summary>
		public static W3CDateTime Parse(string text)
		{
			text = text.Trim();
			Match m = W3CFormat.Match(text);
			if (m.Success)
			{
				DateTime dt = new DateTime(Number(m.Groups[1], 1), Number(m.Groups[2], 1), Number(m.Groups[3], 1),
					Number(m.Groups[4], 0), Number(m.Groups[5], 0), Number(m.Groups[6], 0));
				if (m.Groups[7].Success)
				{
					dt = dt.AddTicks((long)(double.Parse("0." + m.Groups[7].Value, CultureInfo.InvariantCulture) * TimeSpan.TicksPerSecond));
				}
				return new W3CDateTime(dt, Offset(m.Groups[8].Value));
			}

			m = RFC822Format.Match(text);
			int month = m.Success ? Months.IndexOf(m.Groups[2].Value.ToUpperInvariant(), StringComparison.Ordinal) : -1;
			if (month < 0 || month % 3 != 0)
			{
				throw new FormatException("Not an RFC 822 or W3C date: " + text);
			}
			int year = Number(m.Groups[3], 0);
			if (m.Groups[3].Value.Length == 2)
			{
				year += (year < 50) ? 2000 : 1900;
			}
			return new W3CDateTime(new DateTime(year, month / 3 + 1, Number(m.Groups[1], 1),
				Number(m.Groups[4], 0), Number(m.Groups[5], 0), Number(m.Groups[6], 0)), Offset(m.Groups[7].Value));
		}

		private static int Number(Group g, int defaultValue)
		{
			return g.Success ? int.Parse(g.Value, CultureInfo.InvariantCulture) : defaultValue;
		}

		private static TimeSpan Offset(string zone)
		{
			switch (zone.ToUpperInvariant())
			{
				case "":
				case "Z":
				case "UT":
				case "UTC":
				case "GMT":
					return TimeSpan.Zero;
				case "EDT":
					return TimeSpan.FromHours(-4);
				case "EST":
				case "CDT":
					return TimeSpan.FromHours(-5);
				case "CST":
				case "MDT":
					return TimeSpan.FromHours(-6);
				case "MST":
				case "PDT":
					return TimeSpan.FromHours(-7);
				case "PST":
					return TimeSpan.FromHours(-8);
			}
			if (zone[0] != '+' && zone[0] != '-')
			{
				throw new FormatException("Unknown time zone: " + zone);
			}
			zone = zone.Replace(":", string.Empty);
			TimeSpan offset = new TimeSpan(int.Parse(zone.Substring(1, 2), CultureInfo.InvariantCulture), int.Parse(zone.Substring(3, 2), CultureInfo.InvariantCulture), 0);
			return (zone[0] == '-') ? -offset : offset;
		}

		/// <summary>
		/// RFC 822 text, as RSS dates are written.
		/// </summary>
		public override string ToString()
		{
			return ToString("r");
		}

		/// <summary>
		/// "s" gives W3C / ISO 8601 text with its offset ("2003-06-10T06:00:00+02:00", "Z" for UTC);
		/// any other format gives RFC 822 text ("Tue, 10 Jun 2003 06:00:00 +0200", "GMT" for UTC).
		/// </summary>
		public string ToString(string format)
		{
			string sign = (_UtcOffset < TimeSpan.Zero) ? "-" : "+";
			TimeSpan offset = _UtcOffset.Duration();
			if (format == "s")
			{
				return _DateTime.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss", CultureInfo.InvariantCulture)
					+ ((offset == TimeSpan.Zero) ? "Z" : string.Format("{0}{1:00}:{2:00}", sign, offset.Hours, offset.Minutes));
			}
			return _DateTime.ToString("ddd, dd MMM yyyy HH':'mm':'ss ", CultureInfo.InvariantCulture)
				+ ((offset == TimeSpan.Zero) ? "GMT" : string.Format("{0}{1:00}{2:00}", sign, offset.Hours, offset.Minutes));
		}

		public override bool Equals(object obj)
		{
			W3CDateTime other = obj as W3CDateTime;
			return ((object)other != null) && (other._DateTime == _DateTime) && (other._UtcOffset == _UtcOffset);
		}

		public override int GetHashCode()
		{
			return _DateTime.GetHashCode() ^ _UtcOffset.GetHashCode();
		}

		public static bool operator ==(W3CDateTime a, W3CDateTime b)
		{
			return ((object)a == null) ? ((object)b == null) : a.Equals(b);
		}

		public static bool operator !=(W3CDateTime a, W3CDateTime b)
		{
			return !(a == b);
		}
	}
}
