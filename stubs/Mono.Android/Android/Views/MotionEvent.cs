// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    // One pointer: the host's touch at a point.
    public partial class MotionEvent : global::Java.Lang.Object
    {
        private float x, y;
        private MotionEvent() { }
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y, RawX = x, RawY = y };
        }
        public MotionEventActions Action { get; private set; }
        public MotionEventActions ActionMasked { get { return Action & MotionEventActions.MaskAction; } }
        public int ActionIndex { get { return 0; } }
        public int PointerCount { get { return 1; } }
        public long DownTime { get; private set; }
        public long EventTime { get; private set; }
        public float RawX { get; private set; }
        public float RawY { get; private set; }
        public float GetX() { return x; }
        public float GetY() { return y; }
        public float GetX(int pointerIndex) { return x; }
        public float GetY(int pointerIndex) { return y; }
        public int GetPointerId(int pointerIndex) { return 0; }
        public int FindPointerIndex(int pointerId) { return pointerId == 0 ? 0 : -1; }
        public void SetLocation(float x, float y) { this.x = x; this.y = y; }
        public void OffsetLocation(float deltaX, float deltaY) { x += deltaX; y += deltaY; }
        public void Recycle() { }
    }
}
