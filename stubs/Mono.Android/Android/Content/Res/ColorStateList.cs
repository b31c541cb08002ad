// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Colors for view states: the first state set that the given states match gives the color.
using System.Linq;

namespace Android.Content.Res
{
    public partial class ColorStateList : global::Java.Lang.Object
    {
        readonly int[][] states;
        readonly int[] colors;

        public ColorStateList(int[][] states, int[] colors) { this.states = states ?? new int[0][]; this.colors = colors ?? new int[0]; }

        public static ColorStateList ValueOf(global::Android.Graphics.Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });

        public virtual int DefaultColor => colors.Length > 0 ? colors[colors.Length - 1] : 0;

        public virtual int GetColorForState(int[] stateSet, int defaultColor)
        {
            stateSet = stateSet ?? new int[0];
            for (int i = 0; i < states.Length && i < colors.Length; i++)
                if (states[i].All(s => s >= 0 ? stateSet.Contains(s) : !stateSet.Contains(-s))) return colors[i];
            return defaultColor;
        }

        public virtual bool IsStateful => states.Any(s => s.Length > 0);
    }
}
