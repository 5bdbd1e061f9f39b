// Stand-in for the vendor's animation player (AnimationPlayback2), a renderer: it records each file it is
// told to play into a folder at a size, and each stop.
using System;
using System.IO;

namespace AnimationPlayback2
{
	public class AnimationPlayer : IDisposable
	{
		public void Play(string file, string folder, int width, int height)
		{
			Console.WriteLine("AnimationPlayer: play {0} into {1} at {2}x{3}", Path.GetFileName(file), folder, width, height);
		}

		public void Stop()
		{
			Console.WriteLine("AnimationPlayer: stop");
		}

		public void Dispose()
		{
			Console.WriteLine("AnimationPlayer: released");
		}
	}
}
