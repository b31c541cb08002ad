#pragma warning disable 1591

namespace cymeTia.Phone.Android {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0c02c8
			public const int CartButton = 2131493576;
			
		}
	}
}
#pragma warning restore 1591
