/*
 * Presenter that shows a MainForm, owned by the main window, to play a picture animation built
 * from a first and a last frame image. The main window is hidden meanwhile and shown again when
 * this view closes. The frames come from fixed image files in the working folder, which
 * ReadFrameData seeds from a bundled folder on first start. The fill-style methods keep PNG
 * snapshots of frames and timings in fields so RestoreFillStyle can put them back, and every
 * change goes through SaveAnimation, which applies the animation and writes it to the interstitial
 * info XML.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AnimationFiles;
using App.Main;
using AxPlaylistModel;
using PlaylistView;
using pqsIIcSVZr5nSmDPUr;
using SWPictureAnimation;
using SWPictureAnimation.Tools;
using ViewModels;

namespace cC1J6QiokCTVGh4aBfy
{
	internal partial class RealtimeAnimationPresenter : ScreenViewModel
	{
		private MainForm view;

		private PictureAnimationModel animation;

		private PictureXmlHelper xmlHelper = new PictureXmlHelper();

		private AnimationFile animationFile;

		private AnimationFileFormat fileFormat;

		private TextEffectStyle textEffectStyle;

		private PlaylistEditorView playlistView;

		private byte[] originalFirstFrame;

		private byte[] currentFrame;

		private byte[] originalLastFrame;

		private byte[] backupFirstFrame;

		private byte[] backupLastFrame;

		private int firstTime;

		private int lastTime;

		private int customFirstTime = -1;

		private int customLastTime = -1;

		private string fixedContentHint = "固定音频！固定时间！固定文本！";

		public MainForm View
		{
			get
			{
				return this.view;
			}
			private set
			{
				this.view = value;
			}
		}

		protected override void InitializeView()
		{
			this.View = new MainForm();
			this.View.Owner = base.MainForm;
		}

		protected override void BindToView()
		{
			this.View.FormClosed += new FormClosedEventHandler(this.OnViewClosed);
		}

		private void OnViewClosed(object sender, FormClosedEventArgs e)
		{
			this.HideView();
		}

		public void Start()
		{
			this.ApplyAnimation(this.animation);
			base.MainForm.Hide();
			this.View.Show();
		}

		protected override void InitializeModel()
		{
			this.animation = this.CreateAnimation();
			this.ApplyAnimation(this.animation);
		}

		private PictureAnimationModel CreateAnimation()
		{
			byte[] firstFrame = null;
			byte[] lastFrame = null;
			this.ReadFrameData(ref firstFrame, ref lastFrame);
			PictureAnimationModel pictureAnimationModel = Edit_4FourPageHelper.CreateAnimation(firstFrame, lastFrame);
			// Built with whatever frames were found, so a missing file passes null to
			// CreateAnimation; the play count is fixed at 1.
			pictureAnimationModel.Tag = null;
			pictureAnimationModel.AniInfo.PlayCount = 1;
			return pictureAnimationModel;
		}

		public void ReadFrameData(ref byte[] firstFrame, ref byte[] lastFrame)
		{
			string text = "userdata.xml";
			try
			{
				if (File.Exists(text))
				{
					if (string.IsNullOrWhiteSpace(UserDataFile.GetValue(text, "_Is_FIRST_START_")))
					{
						// The flag is written before the copy steps, so if any later step throws,
						// setup is not retried on the next start. File.Copy also throws if a
						// target file already exists. The bundled folder is deleted only after the
						// XML has been re-saved.
						UserDataFile.SetValue(text, "_Is_FIRST_START_", "TRUE");
						string fileName = "557b0b3bc70e43ca93102579b667bdee" + Path.DirectorySeparatorChar + "反转颜色1.jpg";
						File.Copy(fileName, "main_window_interstitial_animation_first.png");
						string fileName2 = "557b0b3bc70e43ca93102579b667bdee" + Path.DirectorySeparatorChar + "反转颜色2.jpg";
						File.Copy(fileName2, "main_window_interstitial_animation_last.png");
						string sPath = "557b0b3bc70e43ca93102579b667bdee" + Path.DirectorySeparatorChar + "窗口间隙动画.xml";
						PictureAnimationModel animation = this.xmlHelper.Load(sPath, this.fileFormat);
						this.xmlHelper.Save(animation, "main_window_interstitial_animation_info.xml", this.fileFormat);
						Directory.Delete("557b0b3bc70e43ca93102579b667bdee", true);
					}
				}
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
			// Runs whether or not setup ran; a missing file leaves that ref argument unchanged.
			if (File.Exists("main_window_interstitial_animation_first.png"))
			{
				firstFrame = File.ReadAllBytes("main_window_interstitial_animation_first.png");
			}
			if (File.Exists("main_window_interstitial_animation_last.png"))
			{
				lastFrame = File.ReadAllBytes("main_window_interstitial_animation_last.png");
			}
		}

		private void ApplyTextEffect()
		{
			this.ApplyAnimation(this.textEffectStyle.CreateAnimation());
		}

		private void HideView()
		{
			this.View.Hide();
			base.MainForm.Show();
		}

		private void SaveAnimation()
		{
			this.ApplyAnimation(this.animation);
			this.xmlHelper.Save(this.animation, "main_window_interstitial_animation_info.xml", this.fileFormat);
		}

		private void ApplyFillStyle(FillColorStyle fillStyle)
		{
			// Snapshots the frames and timings before the new fill style is applied;
			// RestoreFillStyle reads the timings back from here.
			this.originalFirstFrame = this.animation.FirstFrame.ToPngData();
			this.originalLastFrame = this.animation.LastFrame.ToPngData();
			this.firstTime = this.animation.FirstTime;
			this.lastTime = this.animation.LastTime;
			this.animation.FillStyle = fillStyle;
			this.SaveAnimation();
		}

		private void GenerateAnimation(EventArgs e)
		{
			// The original frames are captured only on the first call, while currentFrame and both
			// backups are refreshed on every call.
			if (this.originalFirstFrame == null)
			{
				this.originalFirstFrame = this.animation.FirstFrame.ToPngData();
			}
			this.currentFrame = this.animation.FirstFrame.ToPngData();
			if (this.originalLastFrame == null)
			{
				this.originalLastFrame = this.animation.LastFrame.ToPngData();
			}
			this.backupFirstFrame = this.animation.FirstFrame.ToPngData();
			this.backupLastFrame = this.animation.LastFrame.ToPngData();
			this.SaveAnimation();
			// Both custom times start at -1, so this is skipped until both are positive. The
			// override comes after the save, so it is written only by a later SaveAnimation.
			if (this.customFirstTime > 0 && this.customLastTime > 0)
			{
				this.animation.FirstTime = this.customFirstTime;
				this.animation.LastTime = this.customLastTime;
			}
		}

		private void RestoreFillStyle(FillColorStyle fillStyle)
		{
			this.animation.FillStyle = fillStyle;
			// Needs GenerateAnimation to have run first; otherwise currentFrame or backupLastFrame
			// is null and the MemoryStream constructor throws. The timings are 0 unless
			// ApplyFillStyle ran.
			this.animation.FirstFrame = Image.FromStream(new MemoryStream(this.currentFrame));
			this.animation.LastFrame = Image.FromStream(new MemoryStream(this.backupLastFrame));
			this.animation.FirstTime = this.firstTime;
			this.animation.LastTime = this.lastTime;
			this.SaveAnimation();
		}
	}
}
