// Stand-in for the obfuscator's runtime: the program's own strings are hidden behind these calls.
// It decodes nothing: every lookup returns an empty string, and every flag check answers false.
namespace Bootstrap2
{
	public static class RuntimeBootstrap
	{
		public static void Initialize()
		{
		}

		public static void dQOoyhw3Oa2()
		{
			Initialize();
		}

		public static bool CheckFlag(int id)
		{
			return false;
		}

		public static bool XpvoqUvqRZT(int id)
		{
			return CheckFlag(id);
		}

		public static bool CheckToken(int id)
		{
			return CheckFlag(id);
		}

		public static string GetString(int key)
		{
			return "";
		}

		public static string d29oqcSGRmh(int key)
		{
			return GetString(key);
		}
	}

	/// <summary>
	/// The second decoder of hidden strings: it decodes nothing either.
	/// </summary>
	public static class jjEqY1f2cMi4F
	{
		public static string Txu9hpfUMjh(byte[] data, string key)
		{
			return "";
		}
	}
}
