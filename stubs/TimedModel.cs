// Stand-in for the vendor's timed model library (TimedModel): the timed item that displays a package of
// data entries (animations, special effects, shape animations), each to be played or not, kept or temporary.
using System.Collections.Generic;

namespace TimedModel
{
	public class DisplayTimed
	{
		public TimedPackage Package = new TimedPackage();
	}

	public class TimedPackage
	{
		public List<Data.TimedData> Datas = new List<Data.TimedData>();
	}
}

namespace TimedModel.Data
{
	public class TimedData
	{
		public string Type;
		public string Name;
		public bool Play;
		public bool Temp;
	}

	public class AnimationData : TimedData
	{
	}

	public class SpecialEffectData : TimedData
	{
	}

	public class ShapeAnimationData : TimedData
	{
		public int Angle;
	}
}
