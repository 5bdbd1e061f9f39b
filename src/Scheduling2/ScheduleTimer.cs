/*
 * Singleton that keeps one background loop applying brightness through BrightnessAdjuster.Current
 * once a second, in auto or manual mode. Stop chooses the mode from ScheduleSettings.ManualHour
 * and the current hour and restarts the loop, and Start clears both flags before calling Stop. The
 * autoBrightness flag is read by IsRepeating and written by SetRunning; running is read by
 * IsPaused and written by SetPaused. startTime backs both the last-run and start-time accessors.
 * GetInstance makes sure the schedule file exists on every call.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using AxPlaylistModel.Operations;
using AxPlayerTools.Threading;
using System.IO;
using System.Text;
using Localization2.Data;
namespace Scheduling2
{
    /// <summary>
    /// 计划管理
    /// </summary>
    public class ScheduleTimer
    {
        /// <summary>
        /// 计划管理的唯一实例
        /// </summary>
        private static readonly ScheduleTimer instance = new ScheduleTimer();

        private System.DateTime startTime;
        private ScheduleTimer()
        {
        }
        private ThreadPoolItem brightnessTask;
        /// <summary>
        /// 计划管理的唯一实例
        /// </summary>
        public static ScheduleTimer GetInstance()
        {
            // This runs on every call, not only the first, and creates an empty file if none
            // exists.
            ScheduleTimer.instance.EnsureScheduleFile();
            return ScheduleTimer.instance;
        }
        private bool autoBrightness;
        private bool running;

        public bool IsRepeating()
        {
            return this.autoBrightness;
        }

        public void SetRunning(bool value)
        {
            this.autoBrightness = value;
        }

        public void Start()
        {
            this.autoBrightness = false;
            this.running = false;
            this.Stop();
        }

        private void EnsureScheduleFile()
        {
            if (File.Exists(FileUse.ScheduleFile) == false)
            {
                // The file is opened in append mode with GB2312 and closed after nothing is
                // written, so at most an empty file is created.
                StreamWriter sw = new StreamWriter(FileUse.ScheduleFile, true, Encoding.GetEncoding("gb2312"));//声明一个StreamWriter对象的同时对其赋值
                sw.Write("");
                sw.Close();
            }
        }

        public void Stop()
        {
            // With an hour set, a match with the current hour (such as "14" at 14:30) gives auto
            // brightness. Any other hour sets running false, so the loop stops and the gains go
            // back to 1. Int32.Parse throws on a non-numeric value, outside any catch, and the
            // hour is checked only when Stop is called.
            if (ScheduleSettings.ManualHour != null && ScheduleSettings.ManualHour.ToString() != "")
            {
                int manualHour = Int32.Parse(ScheduleSettings.ManualHour.ToString());
                if (manualHour == DateTime.Now.Hour)
                {
                    this.autoBrightness = true;
                    this.running = true;
                    this.RunBrightnessLoop();
                }
                else
                {
                    this.autoBrightness = false;
                    this.running = false;
                    this.RunBrightnessLoop();
                }
            }
            else
            {
                // With no hour set, the loop runs in manual mode.
                this.running = true;
                this.autoBrightness = false;
                this.RunBrightnessLoop();
            }
        }
        public void SetLastRun(System.DateTime value)
        {
            this.startTime = value;
        }

        public System.DateTime GetLastRun()
        {
            return this.startTime;
        }

        public bool IsPaused()
        {
            return this.running;
        }

        public void SetPaused(bool value)
        {
            this.running = value;
        }

        public DateTime GetStartTime()
        {
            return this.startTime;
        }

        public void SetStartTime(System.DateTime value)
        {
            this.startTime = value;
        }

        private void RunBrightnessLoop()
        {
            try
            {
                // The previous task is disposed first, so at most one loop is kept.
                if (this.brightnessTask != null)
                {
                    this.brightnessTask.Dispose();
                    this.brightnessTask = null;
                }
                if (this.running == true && BrightnessAdjuster.Current != null)
                {
                    this.brightnessTask = ThreadPoolHelper.Create(Thread.CurrentThread.ManagedThreadId, BrightnessAdjuster.Current.TaskName);
                    this.brightnessTask.onRun += (sender, e) =>
                    {
                        // The flags are read on each pass, so SetPaused(false) ends the loop
                        // within about a second and SetRunning switches the mode on the next pass.
                        while (this.running)
                        {
                            if (this.autoBrightness)
                            {
                                BrightnessAdjuster.Current.ApplyAutoBrightness();
                            }
                            else
                            {
                                BrightnessAdjuster.Current.ApplyManualBrightness();
                            }
                            Thread.Sleep(1000);
                        }
                    };
                    this.brightnessTask.Start();
                }
                else
                {
                    // Sets unity gains on all three channels; if Current is null, the exception is
                    // caught below and nothing is applied.
                    BrightnessAdjuster.Current.SetGains(new[] { 1f, 1, 1 });
                }
            }
            catch (Exception)
            { }
        }
    }
}
