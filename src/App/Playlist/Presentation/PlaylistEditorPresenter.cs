/*
 * Presenter for the playlist editor window: it creates the form, wires its commands to private
 * handlers and keeps the loaded animations. A loaded file first lands in pendingAnimation. Refresh
 * promotes it into a one-item animations list, derives items from it and pushes the first
 * animation to the view, and Play later takes the first animation from items back into
 * pendingAnimation. Methods that touch View need InitializeView to have run first, and most
 * failures are written to the trace and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnimationFiles;
using App.Playlist.Editor;
using AxPlayerTools.Base;
using AxPlaylistModel;
using AxPlaylistModel.Base;
using AxPlaylistModel.Xml;
using Localization2.MVVM;
using ViewModels;

namespace App.Playlist.Presentation
{
	internal partial class PlaylistEditorPresenter : ScreenViewModel
	{
		private PlaylistEditorForm editorForm;

		private RealtimeMode mode;

		private Color backColor = Color.Transparent;

		private RGBW firstColor;

		private RGBW secondColor;

		private AnimationFile animationFile = null;

		private AnimationFileFormat fileFormat;

		private AxAnimationObject pendingAnimation = null;

		private List<AxAnimationObject> animations = new List<AxAnimationObject>();

		private List<_Item> items;

		private PlaylistXmlHelper xmlHelper = new PlaylistXmlHelper();

		private bool isDirty = false;

		public PlaylistEditorForm View
		{
			get
			{
				return this.editorForm;
			}
			private set
			{
				this.editorForm = value;
			}
		}

		protected override void InitializeView()
		{
			this.View = new PlaylistEditorForm();
			this.View.Load += new EventHandler(this.OnViewLoad);
			this.View.FormClosed += new FormClosedEventHandler(this.OnViewClosed);
		}

		private void OnViewLoad(object sender, EventArgs e)
		{
			// Loading the form plays the animation from the playlist path, replacing whatever list
			// was held.
			this.PlayAnimation();
		}

		private void OnViewClosed(object sender, FormClosedEventArgs e)
		{
			base.MainForm.Show();
		}

		protected override void BindToView()
		{
			this.View.SetModeCommand = new DelegateCommand<RealtimeMode>(this.SetMode);
			this.View.LoadFileCommand = new DelegateCommand<string>(this.LoadFile);
			this.View.ApplyColorCommand = new DelegateCommand<RGBW>(this.SetFirstColor);
			this.View.ResetColorCommand = new DelegateCommand<RGBW>(this.SetSecondColor);
			this.View.PlayCommand = new DelegateCommand<EventArgs>(this.Play);
		}

		protected override void InitializeModel()
		{
			this.Refresh(false);
		}

		public void ReadFrameData(ref byte[] firstFrame, ref byte[] lastFrame)
		{
			// When the user data flag is "TRUE", both frames come from one image file; otherwise
			// each comes from its own first or last file. A missing file leaves that argument with
			// the caller's value.
			if (UserDataFile.GetValue("userdata.xml", "Main_Window_Size_Setted") == "TRUE")
			{
				if (File.Exists("550x300窗口间隙动画图片.png"))
				{
					firstFrame = File.ReadAllBytes("550x300窗口间隙动画图片.png");
				}
				if (File.Exists("550x300窗口间隙动画图片.png"))
				{
					lastFrame = File.ReadAllBytes("550x300窗口间隙动画图片.png");
				}
				return;
			}
			string fileName = "main_window_interstitial_animation_first.png";
			if (File.Exists(fileName))
			{
				firstFrame = File.ReadAllBytes(fileName);
			}
			fileName = "main_window_interstitial_animation_last.png";
			if (File.Exists(fileName))
			{
				lastFrame = File.ReadAllBytes(fileName);
			}
		}

		private void CloseView()
		{
			this.View.Hide();
			base.MainForm.Show();
			this.editorForm.Dispose();
			GC.Collect();
		}

		private string CreateUniqueSuffix()
		{
			DateTime now = DateTime.Now;
			int milliseconds = now.Millisecond;
			DateTime now2 = DateTime.Now;
			// Example: Millisecond 7 and a tick string "123456789012345678" give "7" + "678" =
			// "7678". The two DateTime.Now reads may differ, and Substring throws if the tick
			// string has 15 characters or fewer.
			return milliseconds + "" + now2.Ticks.ToString().Substring(15);
		}

		private void SetMode(RealtimeMode mode)
		{
			this.mode = mode;
			this.ApplyMode(mode);
		}

		private void LoadFile(string path)
		{
			try
			{
				// If LoadAnimation throws, the previous list is kept because Clear has not run
				// yet.
				AxAnimationObject animation = this.xmlHelper.LoadAnimation(path);
				this.pendingAnimation = animation;
				this.animations.Clear();
				this.Refresh(false);
				this.View.ShowFileName(Path.GetFileName(path));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.StackTrace);
				this.View.ShowStatus("动画文件读取失败 " + Path.GetFileName(path));
				MessageBox.Show("动画文件读取失败 " + Environment.NewLine + Path.GetFileName(path));
				this.pendingAnimation = null;
			}
		}

		private void Refresh(bool keepSelection = false)
		{
			try
			{
				if (this.pendingAnimation != null)
				{
					this.animations = new List<AxAnimationObject>
					{
						this.pendingAnimation
					};
					this.pendingAnimation = null;
				}
				// items keeps only the entries that are _Item. If the list is empty, the view gets
				// null and Play is disabled.
				this.items = this.animations.OfType<_Item>().ToList<_Item>();
				this.View.SetAnimation(this.animations.FirstOrDefault<AxAnimationObject>());
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
		}

		public void PlayAnimation()
		{
			try
			{
				this.animations = new List<AxAnimationObject>
				{
					this.xmlHelper.LoadAnimation(this.GetPlaylistPath())
				};
				this.Refresh(false);
				this.View.ShowFileName(Path.GetFileName(this.GetPlaylistPath()));
				// Reapplies the stored mode so the buttons reflect the newly loaded animation.
				this.ApplyMode(this.mode);
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
		}

		private void ApplyMode(RealtimeMode mode)
		{
			this.mode = mode;
			this.View.UpdateButtons();
		}

		private void SetFirstColor(RGBW rgbw)
		{
			this.firstColor = rgbw;
		}

		private void SetSecondColor(RGBW rgbw)
		{
			this.secondColor = rgbw;
		}

		private void Play(EventArgs e)
		{
			try
			{
				// If Refresh never succeeded, items is null and this copy throws, which the catch
				// logs.
				List<_Item> objects = new List<_Item>(this.items);
				AxAnimationObject axAnimationObject = objects.OfType<AxAnimationObject>().FirstOrDefault<AxAnimationObject>();
				if (axAnimationObject == null)
				{
					return;
				}
				// The animation is parked in pendingAnimation, so the next Refresh rebuilds the
				// list from it.
				this.pendingAnimation = axAnimationObject;
				this.View.SetAnimation(axAnimationObject);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.StackTrace);
			}
		}
	}
}
