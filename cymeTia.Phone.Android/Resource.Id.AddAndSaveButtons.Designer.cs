#pragma warning disable 1591

namespace cymeTia.Phone.Android {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0c02b9
			public const int AddButton = 2131493561;
			
			// aapt resource value: 0x7f0c02ba
			public const int SaveButton = 2131493562;
			
		}
	}
}
#pragma warning restore 1591
