// Stand-in for the vendor's animation file library (AnimationFiles): only the types the program names.
namespace AnimationFiles
{
	public class AnimationFile
	{
	}
}
