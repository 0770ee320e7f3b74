/*
 * Joins the constant parts in Settings into four-part version strings at compile time.
 */
namespace VistaDB.Build
{
	public sealed class Settings
	{
		public const string MajorVersion       = "3";
		public const string MajorBuildVersion  = "3";
		public const string MinorBuildVersion  = "57";
	}
	
	public sealed class Version
	{
		public const string DevelopmentBuild = Settings.MajorVersion + "." + Settings.MajorBuildVersion + ".0." + Settings.MinorBuildVersion;
		public const string RegularBuild     = Settings.MajorVersion + "." + Settings.MajorBuildVersion + ".1." + Settings.MinorBuildVersion;
	}
}
