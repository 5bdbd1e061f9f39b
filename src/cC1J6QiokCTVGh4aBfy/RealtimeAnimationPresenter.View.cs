using SWPictureAnimation;

namespace cC1J6QiokCTVGh4aBfy
{
	internal partial class RealtimeAnimationPresenter
	{
		/// <summary>
		/// The window shows the animation.
		/// </summary>
		private void ApplyAnimation(PictureAnimationModel animation)
		{
			this.View.ShowAnimation(animation);
		}
	}
}
