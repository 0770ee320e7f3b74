/*
 * Stores a key string through UpdateInfo. IsOk reports whether that key matches a fixed expected
 * value exactly and case-sensitively.
 */
namespace EvlaVia.BookCore.Common
{
	public static class License
	{
		#region Fields

		private static string InternalKey = "";
		
		#endregion

		#region Methods

		public static void UpdateInfo( string pInfo )
		{
			InternalKey = pInfo;
		}

		public static bool IsOk()
		{
			return string.Compare( InternalKey, "LICENSE-KEY-PLACEHOLDER", false ) == 0;
		}

		#endregion
	}
}
