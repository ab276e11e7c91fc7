/*
 * Static settings shared within the assembly: language and resolution lists, banner method and
 * position, orientation, a loaded flag and quality settings keyed by a RAM value.
 */
namespace DraviRa{
	internal static class  CyvoDex{
		public    static string[] availableLanguages;
		public    static string[] resolutions;
		public    static string bannerMethod;
		public    static string orientation;
		public    static bool _loaded;
		
		public struct banPos{
			public string x;
			public string y;
		}
		
		public    static banPos bannerPosition;
		public struct CustomQualitySetting{
			public int ram;
			public int qualityLevel;
			public int masterTextureLimit;
		}
		public    static CustomQualitySetting[] customQualitySettings;
	}
}
