// Stand-in for the vendor's localization library (Localization2): the base of the program's language class.
namespace Localization2.Language
{
	public class LanguageBase
	{
	}
}
