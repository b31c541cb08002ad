#pragma warning disable 1591
namespace Intersoft.Crosslight.UI.Android.v7 {
	public partial class Resource {
		public partial class Styleable {
			
			// aapt resource value: { 0x7f0101b4, 0x7f0101b5, 0x7f0101b6, 0x7f0101b7, 0x7f0101b8 }
			public static int[] NumericEditText = new int[] {
					2130772404,
					2130772405,
					2130772406,
					2130772407,
					2130772408};
			
			// aapt resource value: 4
			public static int NumericEditText_Format = 4;
			
			// aapt resource value: 3
			public static int NumericEditText_MaxValue = 3;
			
			// aapt resource value: 2
			public static int NumericEditText_MinValue = 2;
			
			// aapt resource value: 1
			public static int NumericEditText_ResetDefaultValueOnNumericInput = 1;
			
			// aapt resource value: 0
			public static int NumericEditText_Value = 0;
		}
	}
}
#pragma warning restore 1591
