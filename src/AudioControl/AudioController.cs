/*
 * Singleton that turns audio input level into screen luminance and reports brightness read back
 * from the active source. StartMonitoring starts a 500 ms poll timer and the audio box, subscribes
 * to its InputChanged, and captures Source as currentSource together with its brightness ratio.
 * StopMonitoring unsubscribes and drops the timer, so it needs a prior StartMonitoring. Input
 * levels are scaled by NoiseLevel, clamped, and pushed to currentSource as a Luminance percent,
 * while the poll raises LuminChanged when the source's brightness changes. RefreshDevices hands
 * the ratio back to the old source and switches to the current Source.
 */
using AudioControl;
using System;
using System.Linq;
using System.Windows.Forms;
using AxPlaylistModel;
using AxPlaylistModel.Operations;
using System.Threading;
using AxPlaylistModel.RDMProject;
using SWExternalControl;
using ProjectUpgrade.General.Base;
using ProjectUpgrade.General.MessageObjects;
using AxPlayerTools;
using AxPlayerTools.Threading;
using AxPlayerTools.Xml;
using CommonClass.Msg;
using AxPlayerTools.Audio;


namespace AudioControl
{
    /// <summary>
    /// AUTO调光操作入口
    /// </summary>
    class AudioController
    {
        #region 单例 ...


        /// <summary>
        /// Created once when the type is initialized; the private constructor leaves GetInstance as
        /// the only way to reach it.
        /// </summary>
        private static readonly AudioController instance = new AudioController();

        /// <summary>
        /// AUTO调光操作入口
        /// </summary>
        private AudioController()
        {
            // Defaults: auto mode on with a floor of 0.1, device index 1 (so Enable is true), and
            // NoiseLevel 52, which AudioBox_InputChanged uses as the full-scale level.
            this.AutoModeEnable = true;
            this.AutoModeLowerLimit = 0.1f;
            this.DeviceIndex = 1;
            this.NoiseLevel = 52;
            // SetAudioBox is private, so this fresh AudioBoxBase is the box that every later
            // Start, SetAudioDevice and InputChanged call works on.
            this.SetAudioBox(new AxPlayerTools.Audio.AudioBoxBase());
        }

        /// <summary>
        /// AUTO调光操作入口
        /// </summary>
        public static AudioController GetInstance()
        {
            return AudioController.instance;
        }
        #endregion

        /// <summary>
        /// Created in StartMonitoring and set back to null in StopMonitoring, so it is null outside
        /// a monitoring session.
        /// </summary>
        private System.Timers.Timer pollTimer;
        private bool waitingForInput;
        private bool skipNextInput;
        /// <summary>
        /// 启用自动调光调节功能。
        /// </summary>
        public bool AutoModeEnable { get; private set; }

        private bool autoMode;

        public bool IsAutoModeActive()
        {
            return this.autoMode;
        }

        public void SetAutoMode(bool active)
        {
            this.autoMode = active;
        }

        private bool hasLevel = false;
        /// <summary>
        /// Last scaled level sent to the source (0.1 to 1 while auto mode is on); hasLevel makes
        /// the first input always send.
        /// </summary>
        private float lastLevel;
        /// <summary>
        /// Last brightness seen by the poll, truncated to int; it starts at 0, so a first reading
        /// of 0 raises no event.
        /// </summary>
        private int lastBrightness;

        /// <summary>
        /// 自动调光调节的最低范围
        /// <para>范围：[0,1]</para>
        /// </summary>
        public float AutoModeLowerLimit { get; private set; }

        public int GetDeviceCount()
        {
            return this.deviceCount;
        }

        private void SetDeviceCount(int count)
        {
            this.deviceCount = count;
        }

        private AxPlayerTools.Audio.AudioBoxBase audioBox;

        public AxPlayerTools.Audio.AudioBoxBase GetAudioBox()
        {
            return this.audioBox;
        }

        private void SetAudioBox(AxPlayerTools.Audio.AudioBoxBase box)
        {
            this.audioBox = box;
        }

        /// <summary>
        /// Source used for this session, captured from Source in StartMonitoring and
        /// RefreshDevices; assigning Source alone does not change where levels go.
        /// </summary>
        private AudioSource currentSource;
        public AudioSource Source { get; set; }
        public int DeviceIndex { get; set; }
        private int deviceCount;
        /// <summary>
        /// TC540设备的亮度设置由外部发出来亮度调节协议，中以文为单位进行保存的，这里需要将指调节的百分数，转换为业务计算之用的比例。
        /// 然后在停止使用设备的前的时候，还要将业务使用的比例值转换为百分数并设置到自单中。
        /// <para>中以文亮度值=TC540箱体亮度值*亮度比例系数（0.25）</para>
        /// </summary>
        private float luminanceRatio;

        private float upperLimit;

        public float ReadUpperLimit()
        {
            return this.upperLimit;
        }

        public void SetUpperLimit(float limit)
        {
            this.upperLimit = limit;
        }

        public int NoiseLevel { get; set; }

        /// <summary>
        /// True for any DeviceIndex of 0 or more; the default of 1 makes it true.
        /// </summary>
        public bool Enable
        {
            get { return this.DeviceIndex >= 0; }
        }

        private string deviceName;

        public string GetDeviceName()
        {
            return this.deviceName;
        }

        public int PortIndex
        {
            // Offset of the source's port from DevicePort.First, so First itself gives 0; it is
            // also 0 when no Source is set.
            get { return this.Source == null ? 0 : (int)(this.Source.DeviceInfo.GetPort() - Playback4.DevicePort.First); }
        }

        private event EventHandler<Localization2.MVVM.ParamEnvent<Playback4.AudioStateValue>> luminChanged;
        /// <summary>
        /// 设备亮度变化事件
        /// </summary>
        public event EventHandler<Localization2.MVVM.ParamEnvent<Playback4.AudioStateValue>> LuminChanged
        {
            add { luminChanged += value; }
            remove { luminChanged -= value; }
        }

        public void StartMonitoring()
        {
            // A System.Timers.Timer without a synchronizing object raises Elapsed on a thread-pool
            // thread, so PollTimer_Elapsed and the LuminChanged handlers run off the UI thread.
            this.pollTimer = new System.Timers.Timer();
            this.pollTimer.Elapsed += PollTimer_Elapsed;
            this.pollTimer.Interval = 500;
            this.pollTimer.Start();

            this.audioBox.Start();
            // The device is chosen after Start and before the InputChanged subscription.
            this.audioBox.SetAudioDevice(this.DeviceIndex);
            this.audioBox.InputChanged += AudioBox_InputChanged;
            // Only the ratio is read here; unlike RefreshDevices, this does not start the source.
            this.currentSource = this.Source;
            if (this.currentSource != null)
            {
                luminanceRatio = this.currentSource.GetBrightnessRatio();
            }
        }

        public void StopMonitoring()
        {
            this.audioBox.InputChanged -= AudioBox_InputChanged;

            this.pollTimer.Stop();
            this.pollTimer.Elapsed -= PollTimer_Elapsed;
            this.pollTimer = null;
        }

        /// <summary>
        /// 设备时间源变化。主要用于“多设备调光”与“TC540”之间的切换操作
        /// </summary>
        public void RefreshDevices()
        {
            if (this.currentSource != null)
            {
                // Before the old source is left, its saved ratio is written back as a percent, so
                // 0.25 becomes Luminance(25); the source is then stopped.
                Luminance luminance = new Luminance(luminanceRatio * 100f);
                this.currentSource.SetLuminanceLevel(luminance, this);

                this.currentSource.Stop();
            }
            this.currentSource = this.Source;
            if (this.currentSource != null)
            {
                // The new source's ratio is read before it is started, so the next switch can hand
                // it back.
                luminanceRatio = this.currentSource.GetBrightnessRatio();
                this.currentSource.Start();
            }
        }

        private void PollTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.currentSource != null)
            {
                // Sources in TC540 status are not polled, so no LuminChanged comes from them.
                if (this.currentSource.IsTC540Status)
                {
                    return;
                }
                string error;
                if (this.currentSource.ReadStatus(out error))
                {
                    // Only a change in the integer part counts: 40.2 to 40.9 raises nothing, while
                    // 40.9 to 41.0 raises one event. The event carries this.Source, not
                    // currentSource.
                    if ((int)this.currentSource.Brightness.Value != this.lastBrightness)
                    {
                        this.lastBrightness = (int)this.currentSource.Brightness.Value;
                        this.OnLuminChanged(new Playback4.AudioStateValue(this.Source, Playback4.AudioStateKind.Luminance, this.currentSource.Brightness, null));
                    }
                }
            }
        }
        private void AudioBox_InputChanged(object sender, Localization2.MVVM.ParamEnvent<float> e)
        {
            // When the flag is set, exactly one input is dropped and the flag is cleared.
            if (skipNextInput)
            {
                skipNextInput = false;
                return;
            }
            this.waitingForInput = false;

            int noiseLevel = this.NoiseLevel;
            // The input is divided by NoiseLevel as a fraction, at least 0.01, then capped at 1.
            // With NoiseLevel 52, an input of 0.26 gives 0.5 and 0.6 gives 1.15, capped to 1; a
            // NoiseLevel of 0 or less divides by 0.01.
            float level = e.Param / (noiseLevel / 100f <= 0 ? 0.01f : noiseLevel / 100f);
            if (level > 1)
            {
                level = 1;
            }

            if (this.AutoModeEnable)
            {
                // With auto mode on, quiet input is raised to the floor: 0.03 / 0.52 is about
                // 0.058, which is lifted to 0.1, so 10 percent.
                float lowerLimit = this.AutoModeLowerLimit;
                if (level < lowerLimit)
                {
                    level = lowerLimit;
                }
            }

            // The percent is truncated, so 0.578 gives 57.
            int percent = (int)(level * 100.0f);
            // The float level is compared, not the percent, so a change too small to move the
            // percent still sends a Luminance. Nothing is sent while currentSource is null, but
            // lastLevel is still updated.
            if (this.lastLevel != level || hasLevel == false)
            {
                hasLevel = true;
                this.lastLevel = level;
                //音量亮度设置通知
                Luminance luminance = new Luminance(percent);
                if (this.currentSource != null)
                {
                    this.currentSource.SetLuminanceLevel(luminance, this);
                }
            }
        }

        public void ResetAutoMode()
        {
        }

        public void SelectDevice(string name)
        {
            this.deviceName = name;
        }

        private void OnLuminChanged(Playback4.AudioStateValue state)
        {
            if (this.luminChanged != null)
            {
                this.luminChanged(this, new Localization2.MVVM.ParamEnvent<Playback4.AudioStateValue>(state));
            }
        }
    }
}
