// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps.Model
{
    /// <summary>A marker on a map: position, title, snippet and icon; Remove takes it off its map.</summary>
    public sealed partial class Marker : global::Java.Lang.Object
    {
        private readonly GoogleMap map;
        private BitmapDescriptor icon;

        internal Marker(GoogleMap map, string id, MarkerOptions options)
        {
            this.map = map;
            Id = id;
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
            icon = options.Icon;
        }

        public string Id { get; private set; }

        public LatLng Position { get; set; }

        public string Title { get; set; }

        public string Snippet { get; set; }

        public void SetIcon(BitmapDescriptor iconDescriptor)
        {
            icon = iconDescriptor;
        }

        public void Remove()
        {
            map.Remove(this);
        }
    }
}
