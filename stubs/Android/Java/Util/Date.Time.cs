// Stand-in for the java.util.Date members the app calls: an instant in milliseconds since 1970 UTC.
using System;

namespace Java.Util
{
    public partial class Date
    {
        public Date()
            : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
        {
        }

        public Date(long date)
        {
            Time = date;
        }

        public long Time { get; set; }

        public override bool Equals(object obj) => obj is Date d && d.Time == Time;

        public override int GetHashCode() => Time.GetHashCode();

        public override string ToString() => DateTimeOffset.FromUnixTimeMilliseconds(Time).LocalDateTime.ToString("ddd MMM dd HH:mm:ss yyyy", System.Globalization.CultureInfo.InvariantCulture);
    }
}
