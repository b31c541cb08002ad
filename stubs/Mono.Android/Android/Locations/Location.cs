// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Locations
{
    public partial class Location : global::Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public Location(Location l) { if (l == null) return; Provider = l.Provider; Latitude = l.Latitude; Longitude = l.Longitude; Altitude = l.Altitude; Accuracy = l.Accuracy; Bearing = l.Bearing; Speed = l.Speed; Time = l.Time; }

        public virtual string Provider { get; set; }
        public virtual double Latitude { get; set; }
        public virtual double Longitude { get; set; }
        public virtual double Altitude { get; set; }
        public virtual float Accuracy { get; set; }
        public virtual float Bearing { get; set; }
        public virtual float Speed { get; set; }
        public virtual long Time { get; set; }

        // great-circle distance in metres on the WGS84 mean radius
        public virtual float DistanceTo(Location dest)
        {
            const double R = 6371008.8;
            double f1 = Latitude * Math.PI / 180, f2 = dest.Latitude * Math.PI / 180;
            double df = f2 - f1, dl = (dest.Longitude - Longitude) * Math.PI / 180;
            double a = Math.Sin(df / 2) * Math.Sin(df / 2) + Math.Cos(f1) * Math.Cos(f2) * Math.Sin(dl / 2) * Math.Sin(dl / 2);
            return (float)(R * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)));
        }
    }
}
