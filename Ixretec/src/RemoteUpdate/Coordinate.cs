namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// One point of a geofence, in degrees. Two points with the same latitude and longitude are
    /// equal.
    /// </summary>
    public class Coordinate
    {
        public Coordinate(decimal latitude, decimal longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public decimal Latitude { get; private set; }
        public decimal Longitude { get; private set; }

        public override bool Equals(object obj)
        {
            Coordinate other = obj as Coordinate;
            return other != null && other.Latitude == Latitude && other.Longitude == Longitude;
        }

        public override int GetHashCode()
        {
            return Latitude.GetHashCode() ^ Longitude.GetHashCode();
        }
    }
}
