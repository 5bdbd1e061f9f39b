// Stand-in for the vendor's text animation library (TextAnimation): only the types the program names.
namespace TextAnimation
{
	public class TextAnimationModel
	{
	}
}
