// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    // Velocity from the first and the last movement added.
    public partial class VelocityTracker : global::Java.Lang.Object
    {
        private MotionEvent first, last;
        private float vx, vy;
        private VelocityTracker() { }
        public static VelocityTracker Obtain() { return new VelocityTracker(); }
        public void AddMovement(MotionEvent e) { if (first == null) first = e; last = e; }
        public void Clear() { first = last = null; vx = vy = 0; }
        public void Recycle() { Clear(); }
        public void ComputeCurrentVelocity(int units) { ComputeCurrentVelocity(units, float.MaxValue); }
        public void ComputeCurrentVelocity(int units, float maxVelocity)
        {
            vx = vy = 0;
            if (first == null || last == null || last.EventTime <= first.EventTime) return;
            float dt = (last.EventTime - first.EventTime) / 1000f * (units / 1000f);
            vx = System.Math.Max(-maxVelocity, System.Math.Min(maxVelocity, (last.GetX() - first.GetX()) / dt));
            vy = System.Math.Max(-maxVelocity, System.Math.Min(maxVelocity, (last.GetY() - first.GetY()) / dt));
        }
        public float GetXVelocity() { return vx; }
        public float GetYVelocity() { return vy; }
        public float GetXVelocity(int id) { return vx; }
        public float GetYVelocity(int id) { return vy; }
    }
}
