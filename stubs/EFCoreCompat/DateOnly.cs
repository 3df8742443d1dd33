// Stand-in for the newer .NET API: DateOnly and TimeOnly (.NET 6), which net48 and Polyfill lack; written as "yyyy-MM-dd" / "HH:mm:ss.fffffff" in JSON.
using System.ComponentModel;
using System.Globalization;

namespace System
{
    [TypeConverter(typeof(DateOnlyConverter))]
    public readonly struct DateOnly : IComparable<DateOnly>, IEquatable<DateOnly>
    {
        private readonly int dayNumber;

        private DateOnly(int dayNumber) { this.dayNumber = dayNumber; }
        /// <summary>
        /// No range check is made on later arithmetic: AddDays can step outside the valid calendar
        /// here, whereas .NET's DateOnly.AddDays throws ArgumentOutOfRangeException.
        /// </summary>
        public DateOnly(int year, int month, int day) : this((int)(new DateTime(year, month, day).Ticks / TimeSpan.TicksPerDay)) { }

        public static DateOnly MinValue => new DateOnly(0);
        public static DateOnly MaxValue => FromDateTime(DateTime.MaxValue);
        public int DayNumber => dayNumber;
        private DateTime Date => new DateTime(dayNumber * TimeSpan.TicksPerDay);
        public int Year => Date.Year;
        public int Month => Date.Month;
        public int Day => Date.Day;
        public DayOfWeek DayOfWeek => Date.DayOfWeek;

        public static DateOnly FromDateTime(DateTime dateTime) => new DateOnly((int)(dateTime.Ticks / TimeSpan.TicksPerDay));
        public DateTime ToDateTime(TimeOnly time) => Date.Add(time.ToTimeSpan());
        public DateOnly AddDays(int days) => new DateOnly(dayNumber + days);
        public DateOnly AddMonths(int months) => FromDateTime(Date.AddMonths(months));
        public DateOnly AddYears(int years) => FromDateTime(Date.AddYears(years));

        /// <summary>
        /// Parses with the invariant culture, where .NET's DateOnly.Parse(string) uses the current
        /// culture; a time part in the string is dropped here, whereas .NET rejects it with a
        /// FormatException.
        /// </summary>
        public static DateOnly Parse(string s) => Parse(s, CultureInfo.InvariantCulture);
        public static DateOnly Parse(string s, IFormatProvider provider) => FromDateTime(DateTime.Parse(s, provider, DateTimeStyles.None));
        /// <summary>
        /// Always gives "yyyy-MM-dd", where .NET's DateOnly.ToString() uses the current culture's
        /// short date pattern.
        /// </summary>
        public override string ToString() => Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        public string ToString(string format) => Date.ToString(format);

        public int CompareTo(DateOnly other) => dayNumber.CompareTo(other.dayNumber);
        public bool Equals(DateOnly other) => dayNumber == other.dayNumber;
        public override bool Equals(object obj) => obj is DateOnly other && Equals(other);
        public override int GetHashCode() => dayNumber;
        public static bool operator ==(DateOnly a, DateOnly b) => a.dayNumber == b.dayNumber;
        public static bool operator !=(DateOnly a, DateOnly b) => a.dayNumber != b.dayNumber;
        public static bool operator <(DateOnly a, DateOnly b) => a.dayNumber < b.dayNumber;
        public static bool operator >(DateOnly a, DateOnly b) => a.dayNumber > b.dayNumber;
        public static bool operator <=(DateOnly a, DateOnly b) => a.dayNumber <= b.dayNumber;
        public static bool operator >=(DateOnly a, DateOnly b) => a.dayNumber >= b.dayNumber;
    }

    [TypeConverter(typeof(TimeOnlyConverter))]
    public readonly struct TimeOnly : IComparable<TimeOnly>, IEquatable<TimeOnly>
    {
        private readonly long ticks;

        public TimeOnly(long ticks)
        {
            if (ticks < 0 || ticks >= TimeSpan.TicksPerDay) throw new ArgumentOutOfRangeException(nameof(ticks));
            this.ticks = ticks;
        }
        /// <summary>
        /// Out-of-range parts are carried over here, so (10, 75) gives 11:15, whereas .NET's
        /// TimeOnly constructor throws for a minute of 75.
        /// </summary>
        public TimeOnly(int hour, int minute, int second = 0) : this(new TimeSpan(hour, minute, second).Ticks) { }

        public long Ticks => ticks;
        public int Hour => ToTimeSpan().Hours;
        public int Minute => ToTimeSpan().Minutes;
        public int Second => ToTimeSpan().Seconds;
        public TimeSpan ToTimeSpan() => new TimeSpan(ticks);
        public static TimeOnly FromTimeSpan(TimeSpan timeSpan) => new TimeOnly(timeSpan.Ticks);
        public static TimeOnly FromDateTime(DateTime dateTime) => new TimeOnly(dateTime.TimeOfDay.Ticks);

        public static TimeOnly Parse(string s) => Parse(s, CultureInfo.InvariantCulture);
        /// <summary>
        /// Uses the invariant culture and accepts a date part, keeping only the time of day; .NET's
        /// TimeOnly.Parse uses the current culture and rejects date parts.
        /// </summary>
        public static TimeOnly Parse(string s, IFormatProvider provider) => new TimeOnly(DateTime.Parse(s, provider, DateTimeStyles.NoCurrentDateDefault).TimeOfDay.Ticks);
        /// <summary>
        /// Gives the TimeSpan "c" form, such as "14:30:00", where .NET's TimeOnly.ToString() uses
        /// the current culture's short time pattern, such as "14:30".
        /// </summary>
        public override string ToString() => ToTimeSpan().ToString("c", CultureInfo.InvariantCulture);

        public int CompareTo(TimeOnly other) => ticks.CompareTo(other.ticks);
        public bool Equals(TimeOnly other) => ticks == other.ticks;
        public override bool Equals(object obj) => obj is TimeOnly other && Equals(other);
        public override int GetHashCode() => ticks.GetHashCode();
        public static bool operator ==(TimeOnly a, TimeOnly b) => a.ticks == b.ticks;
        public static bool operator !=(TimeOnly a, TimeOnly b) => a.ticks != b.ticks;
        public static bool operator <(TimeOnly a, TimeOnly b) => a.ticks < b.ticks;
        public static bool operator >(TimeOnly a, TimeOnly b) => a.ticks > b.ticks;
        public static bool operator <=(TimeOnly a, TimeOnly b) => a.ticks <= b.ticks;
        public static bool operator >=(TimeOnly a, TimeOnly b) => a.ticks >= b.ticks;
    }

    internal sealed class DateOnlyConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string s ? DateOnly.Parse(s) : base.ConvertFrom(context, culture, value);
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) => destinationType == typeof(string) && value is DateOnly d ? d.ToString() : base.ConvertTo(context, culture, value, destinationType);
    }

    internal sealed class TimeOnlyConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string s ? TimeOnly.Parse(s) : base.ConvertFrom(context, culture, value);
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) => destinationType == typeof(string) && value is TimeOnly t ? t.ToString() : base.ConvertTo(context, culture, value, destinationType);
    }
}
