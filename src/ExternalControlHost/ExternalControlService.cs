/*
 * Runs as a single shared instance that, when first touched, creates the work folders, registers
 * effect types found in plug-in DLLs, builds six controller models with their event handlers, and
 * creates a file task queue sized to the packet sender's width and height. ShowForm records the
 * host form and position and loads a device folder. The private animation helpers read positional
 * argument arrays that differ by animation type, fall back to AnimationManager defaults when no
 * arguments are given, and push the result onto the active playlist's parent. ReloadTempAnimations
 * re-applies the playing temporary items of the display timed package with default geometry.
 * OnCheckFlag answers the models' "CouldSend" query from the playlist's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using SWExternalControl;
using SWExternalControl.App;
using SWExternalControl.Base;
using SWExternalControl.Cloud;
using SWExternalControl.Port;
using SWExternalControl.Tools;
using SWExternalControl.DGUS;
using SWExternalControl.DMX;
using SWExternalControl.Touch2U;
using SWPictureAnimation;

using TimedModel;
using TimedModel.Data;
using SWJointControl;
using SWJointControl.Joint;
using SWJointControl.Net;
using SWJointControl.Enum;

using AxPlaylistModel;
using AxPlaylist.Managers;
using FileTasks;

namespace ExternalControlHost
{
    partial class ExternalControlService
    {
        #region Variable
        /// <summary>
        /// Created by the static initializer, so the private constructor runs once per process; an
        /// exception in it surfaces as a TypeInitializationException on first access to the class.
        /// </summary>
        private static readonly ExternalControlService instance = new ExternalControlService();

        private CloudViewModel cloudModel;
        private AppControlModel appModel;
        private PortControlModel portModel;
        private DGUSTouchModel dgusModel;
        private DMXControlModel dmxModel;
        private Touch2UModel touch2UModel;

        private int formX;
        private int formY;

        private Form hostForm;

        private List<string> pendingFiles = new List<string>();

        /// <summary>
        /// Built last in the constructor, after EnsureWorkFolders, so the animation folder it is
        /// given already exists.
        /// </summary>
        private FileTaskQueue fileTaskQueue;
        #endregion

        /// <summary>
        /// The service prepares its folders, effect plug-ins, controller models and file queue once,
        /// when it is made.
        /// </summary>
        private ExternalControlService()
        {
            // Folders come first because the queue created below is handed
            // PlaylistWorkSpace.AnimationFolder.
            EnsureWorkFolders();
            // The plug-in folder name from settings is joined to the startup path; a missing
            // folder makes LoadEffectTypes return without registering anything.
            LoadEffectTypes(Path.Combine(Application.StartupPath, LT13cD9St0EGyKr32rk.AppBootstrap.Settings["PluginFolder"]));
            // Effect types are registered before the models are built and subscribed, so any
            // handler that runs later sees the full Specialeffectlist.
            InitModels();
            // The packet sender's Width and High become the width and height the queue's player
            // renders at.
            fileTaskQueue = new FileTaskQueue(PlaylistWorkSpace.AnimationFolder, LT13cD9St0EGyKr32rk.AppBootstrap.PacketSender.Width, LT13cD9St0EGyKr32rk.AppBootstrap.PacketSender.High);
        }

        public static ExternalControlService GetInstance()
        {
            return instance;
        }


        #region 事件
        public event EventHandler<ExternalMessage> MessageReceived;

        private ExternalControlType controlType;
        public ExternalControlType Type
        {
            get { return controlType; }
            private set { controlType = value; }
        }

        public string UserName
        {
            // These three properties read UserInfo on every call, so they reflect its current
            // values and cache nothing.
            get { return UserInfo.UserName; }
        }
        public string DeviceId
        {
            get { return UserInfo.DeviceId; }
        }
        public string DeviceName
        {
            get { return UserInfo.DeviceName; }
        }

        private SWExternalParams externalParams;
        public SWExternalParams GetExternalParams()
        {
            return externalParams;
        }
        /// <summary>
        /// The temporary animation folder is checked again every time parameters are set, not only
        /// at construction.
        /// </summary>
        private void SetExternalParams(SWExternalParams value)
        {
            externalParams = value;
            if (!Directory.Exists(SettingManager.TempAnimationDir))
                Directory.CreateDirectory(SettingManager.TempAnimationDir);
        }

        public DGUSTouchModel GetDgusModel()
        {
            return dgusModel;
        }

        /// <summary>
        /// A null form keeps the previously stored host form, but the position is still overwritten
        /// and the device folder under the startup path is reloaded on every call.
        /// </summary>
        public void ShowForm(Form form, int x, int y)
        {
            if (form != null)
                hostForm = form;
            formX = x;
            formY = y;
            LightNodeManager.LoadDeviceFolder(Application.StartupPath + "\\显示设备1");
        }

        /// <summary>
        /// Each folder is created only when missing; Directory.CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        private void EnsureWorkFolders()
        {
            if (!Directory.Exists(PlaylistWorkSpace.AnimationFolder))
                Directory.CreateDirectory(PlaylistWorkSpace.AnimationFolder);
            if (!Directory.Exists(PlaylistWorkSpace.ScreenFolder))
                Directory.CreateDirectory(PlaylistWorkSpace.ScreenFolder);
            if (!Directory.Exists(SettingManager.TempAnimationDir))
                Directory.CreateDirectory(SettingManager.TempAnimationDir);
        }

        /// <summary>
        /// Scans the top level of the folder for DLL files and registers every exported type that
        /// IEffect is assignable from into Specialeffectlist. Failures are swallowed per type, per
        /// file and for the whole loop, so one bad or non-managed DLL does not stop the remaining
        /// files from loading.
        /// </summary>
        private void LoadEffectTypes(string folder)
        {
                List<Type> types = new List<Type>();
                if (!Directory.Exists(folder))
                    return;

                // GetFiles does not search subfolders and does not guarantee any order; the order
                // of registration here decides the index each effect gets in
                // Specialeffectlist.Types, which ReloadTempAnimations uses as the style number.
                string[] files = Directory.GetFiles(folder, "*.dll");

                try
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        string file = files[i];
                        try
                        {
                            // A file that is not a managed assembly throws here and the inner
                            // catch moves on to the next file.
                            Assembly assembly = Assembly.LoadFile(file);
                            Type[] mtypes = assembly.GetExportedTypes();
                            for (int j = 0; j < mtypes.Length; j++)
                            {
                                Type btype = mtypes[j];
                                try
                                {
                                    if (typeof(IEffect).IsAssignableFrom(btype))
                                    {
                                        types.Add(btype);
                                        Specialeffectlist.AddType(btype);
                                    }
                                }
                                catch {  }
                            }
                        }
                        catch { }
                    }
                }
                catch { }
        }

        /// <summary>
        /// Chooses a layout for args by the type string. When args is null or empty every value
        /// falls back to AnimationManager, but a non-empty array must hold every index the case
        /// reads (up to 7), or the access throws. Only the SpecialEffects case catches such
        /// exceptions; the other cases let them reach the caller.
        /// </summary>
        private void PrepareAnimation(string type, string name, object[] args = null)
        {
            switch (type)
            {
                // Layout here: args[2] is a boxed float speed, args[3] the style, args[4] to
                // args[7] boxed ints for left, top, width and height. An unboxing mismatch or a
                // short array throws and the catch ends the case without loading.
                case "SpecialEffects":
                    try
                    {
                        // The same value is compared by its ToString text here and unboxed to int
                        // in the calls below, so it has to be boxed as an int or an int-based
                        // enum; with a plain int the text is digits and never equals FADE.
                        if (args[3].ToString() != "FADE")
                        {
                            // Only the non-FADE path checks readiness and loads the effect into
                            // the playlist; FADE only re-targets the full-screen animation of the
                            // active playlist's parent.
                            if (AnimationManager.ReadyAnimation(type, name))
                            {
                                // For example args {.., .., 30f, style, 0, 0, 128, 64} gives speed
                                // 30, left 0, top 0, width 128, height 64. The int-to-uint casts
                                // run unchecked by default, so -1 becomes 4294967295.
                                AxAnimationParams axParams = new AxAnimationParams
                                {
                                    speed = (args != null && args.Count() > 0) ? (uint)(float)args[2] : AnimationManager.Speed,
                                    left = (args != null && args.Count() > 0) ? (uint)(int)args[4] : AnimationManager.Left,
                                    top = (args != null && args.Count() > 0) ? (uint)(int)args[5] : AnimationManager.Top,
                                    width = (args != null && args.Count() > 0) ? (uint)(int)args[6] : AnimationManager.Width,
                                    height = (args != null && args.Count() > 0) ? (uint)(int)args[7] : AnimationManager.Height
                                };
                                PlaylistWorkSpace.LoadAnimationByExternal(type, name, args, axParams);
                                if (SetupManager.EffectBoardVisible)
                                {
                                    PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(name, axParams.left, axParams.top, axParams.width, axParams.height, axParams.speed, (int)args[3]);
                                    PlaylistWorkSpace.ActivePlaylist.Parent.Play();
                                }
                            }
                        }
                        else
                        {
                            // Argument order for SetFullScreenAnimation is name, left, top, width,
                            // height, speed, style; nothing is done when no playlist is active.
                            if (PlaylistWorkSpace.ActivePlaylist != null)
                                PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(name, (args != null && args.Count() > 0) ? (uint)(int)args[4] : AnimationManager.Left, (args != null && args.Count() > 0) ? (uint)(int)args[5] : AnimationManager.Top, (args != null && args.Count() > 0) ? (uint)(int)args[6] : AnimationManager.Width, (args != null && args.Count() > 0) ? (uint)(int)args[7] : AnimationManager.Height, (args != null && args.Count() > 0) ? (uint)(float)args[2] : AnimationManager.Speed, (int)args[3]);
                        }
                    }
                    catch { }
                    break;
                case "PictureAnimation":
                case "Animation":
                    // For PictureAnimation the upgrade call runs first with an empty callback, and
                    // a true result lets loading proceed even when ReadyAnimation returns false.
                    bool upgrateOver = false;
                    if (type == "PictureAnimation")
                    {
                        upgrateOver = upgradeFileSynchrously(name, () =>
                        {
                            //do nothing
                        });
                    }
                    // ReadyAnimation is evaluated on its own merits; when it returns true the
                    // upgrade result no longer matters, though the upgrade has already run.
                    if (AnimationManager.ReadyAnimation(type, name) || upgrateOver)
                    {
                        AxAnimationParams axParams = null;
                        if (type == "PictureAnimation")
                        {
                            // Picture settings go into the shared AreaManager.PicParams rather
                            // than a local, so they persist for later uses. All seven values
                            // args[1] to args[7] are unboxed as int, including the speed, and
                            // axParams stays null on this path.
                            AreaManager.PicParams.speed = args != null && args.Count() > 0 ? (uint)(int)args[1] : AnimationManager.Speed;
                            AreaManager.PicParams.startStyle = args != null && args.Count() > 0 ? (int)args[2] : AnimationManager.StartStyle;
                            AreaManager.PicParams.keepStyle = args != null && args.Count() > 0 ? (int)args[3] : AnimationManager.KeepStyle;
                            AreaManager.PicParams.delayType = args != null && args.Count() > 0 ? (int)args[4] : AnimationManager.DelayType;
                            AreaManager.PicParams.delayTime = args != null && args.Count() > 0 ? (int)args[5] : AnimationManager.DelayTime;
                            AreaManager.PicParams.endTimeType = args != null && args.Count() > 0 ? (int)args[6] : AnimationManager.EndTimeType;
                            AreaManager.PicParams.endTime = args != null && args.Count() > 0 ? (int)args[7] : AnimationManager.EndTime;
                        }
                        else
                        {
                            // Same indexes as SpecialEffects, but args[2] is unboxed as int here,
                            // so a float speed that works for effects throws for Animation.
                            axParams = new AxAnimationParams
                            {
                                speed = args != null && args.Count() > 0 ? (uint)(int)args[2] : AnimationManager.Speed,
                                left = args != null && args.Count() > 0 ? (uint)(int)args[4] : AnimationManager.Left,
                                top = args != null && args.Count() > 0 ? (uint)(int)args[5] : AnimationManager.Top,
                                width = args != null && args.Count() > 0 ? (uint)(int)args[6] : AnimationManager.Width,
                                height = args != null && args.Count() > 0 ? (uint)(int)args[7] : AnimationManager.Height
                            };
                        }
                        PlaylistWorkSpace.LoadAnimation(type, name, args, axParams);
                        if (SetupManager.EffectBoardVisible)
                        {
                            // When axParams is null (PictureAnimation), geometry falls back to
                            // AnimationManager and the speed is the PicParams.speed value just
                            // set; no style argument is passed.
                            PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(
                                name,
                                axParams != null ? axParams.left : AnimationManager.Left,
                                axParams != null ? axParams.top : AnimationManager.Top,
                                axParams != null ? axParams.width : AnimationManager.Width,
                                axParams != null ? axParams.height : AnimationManager.Height,
                                axParams != null ? axParams.speed : AreaManager.PicParams.speed);
                            PlaylistWorkSpace.ActivePlaylist.Parent.Play();
                        }
                    }
                    break;
                // Layout here: args[1] to args[4] are int left, top, width and height, args[5] a
                // float speed, args[6] an int style. For example {.., 10, 20, 64, 32, 5f, 2}
                // places the shape at 10,20 with size 64x32, speed 5 and style 2. Nothing is
                // loaded into the playlist; the shape is only shown when the effect board is
                // visible.
                case "ShapeAnimation":
                    if (AnimationManager.ReadyAnimation(type, name))
                    {
                        if (SetupManager.EffectBoardVisible)
                            PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(
                                name,
                                args != null && args.Count() > 0 ? (uint)(int)args[1] : AnimationManager.Left,
                                args != null && args.Count() > 0 ? (uint)(int)args[2] : AnimationManager.Top,
                                args != null && args.Count() > 0 ? (uint)(int)args[3] : AnimationManager.Width,
                                args != null && args.Count() > 0 ? (uint)(int)args[4] : AnimationManager.Height,
                                args != null && args.Count() > 0 ? (uint)(float)args[5] : AnimationManager.Speed,
                                args != null && args.Count() > 0 ? (int)args[6] : 0);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only when the active timed is named "DisplayTimed" and really is a DisplayTimed.
        /// Each package item that is both playing and temporary and reports ready is applied again
        /// with AnimationManager's default geometry and speed; its saved arguments are not reused.
        /// </summary>
        private void ReloadTempAnimations()
        {
            if (PlaylistWorkSpace.ActiveTimedName != "DisplayTimed")
                return;
            DisplayTimed displayTimed = PlaylistWorkSpace.ActiveTimed as DisplayTimed;
            if (displayTimed != null)
            {
                foreach (TimedData data in displayTimed.Package.Datas)
                {
                    if (data.Type == "PictureAnimation" || data.Type == "Animation")
                    {
                        AnimationData animationData = data as AnimationData;
                        if (animationData != null)
                        {
                            if (animationData.Play
                                && animationData.Temp
                                && AnimationManager.ReadyAnimation(animationData.Type, animationData.Name))
                            {
                                AxAnimationParams axParams = new AxAnimationParams
                                {
                                    speed = AnimationManager.Speed,
                                    left = AnimationManager.Left,
                                    top = AnimationManager.Top,
                                    width = AnimationManager.Width,
                                    height = AnimationManager.Height,
                                };

                                PlaylistWorkSpace.LoadAnimation(animationData.Type, animationData.Name, null, axParams);
                                if (SetupManager.EffectBoardVisible)
                                {
                                    PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(
                                       animationData.Name, axParams.left, axParams.top, axParams.width, axParams.height, axParams.speed);
                                    PlaylistWorkSpace.ActivePlaylist.Parent.Play();
                                }
                            }
                        }
                    }
                    else if (data.Type == "SpecialEffects")
                    {
                        SpecialEffectData sData = data as SpecialEffectData;
                        if (sData != null)
                        {
                            if (sData.Play && sData.Temp
                                && AnimationManager.ReadyAnimation(sData.Type, sData.Name))
                            {
                                AxAnimationParams axParams = new AxAnimationParams
                                {
                                    speed = AnimationManager.Speed,
                                    left = AnimationManager.Left,
                                    top = AnimationManager.Top,
                                    width = AnimationManager.Width,
                                    height = AnimationManager.Height,
                                };
                                // The style is the index of the first registered effect type whose
                                // Name equals the item name. For example, with types [A, B, C] and
                                // name "C" the style is 2; no match leaves 0, the same style as
                                // the first type.
                                int style = 0;
                                for (int i = 0; i < Specialeffectlist.Types.Length; i++)
                                {
                                    if (Specialeffectlist.Types[i].Name == sData.Name)
                                    {
                                        style = i;
                                        break;
                                    }
                                }
                                PlaylistWorkSpace.LoadAnimation(sData.Type, sData.Name, null, axParams);
                                if (SetupManager.EffectBoardVisible)
                                {
                                    PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(
                                       sData.Name, axParams.left, axParams.top, axParams.width, axParams.height, axParams.speed, style);
                                    PlaylistWorkSpace.ActivePlaylist.Parent.Play();
                                }
                            }
                        }
                    }
                    else if (data.Type == "ShapeAnimation")
                    {
                        ShapeAnimationData shData = data as ShapeAnimationData;
                        if (shData != null)
                        {
                            if (shData.Play && shData.Temp
                                && AnimationManager.ReadyAnimation(shData.Type, shData.Name))
                            {
                                // Shapes are not reloaded through LoadAnimation; they are only
                                // shown, with style 0 and the item's Angle cast to uint as the
                                // extra argument.
                                if (SetupManager.EffectBoardVisible)
                                    PlaylistWorkSpace.ActivePlaylist.Parent.SetFullScreenAnimation(
                                        shData.Name,
                                        AnimationManager.Left,
                                        AnimationManager.Top,
                                        AnimationManager.Width,
                                        AnimationManager.Height,
                                        AnimationManager.Speed,
                                        0,
                                        (uint)shData.Angle);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 处理IForm的工作消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="message"></param>
        private void OnExternalMessage(object sender, ExternalMessage message)
        {
            switch (message.type)
            {
                case SysMessageType.SPOT_CHANGED:
                    break;
            }
        }

        public event EventHandler<EventArgs> StateChanged;

        /// <summary>
        /// 处理SW发出的系统消息
        /// </summary>
        /// <param name="message"></param>
        private void OnSystemMessage(object sender, SWExternalControl.SystemMessage message) { }

        /// <summary>
        /// 查询是否已经支持通信端口
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool OnQueryPort(object sender, object msg)
        {
            return true;
        }

        /// <summary>
        /// 设置端口
        /// </summary>
        /// <param name="msg"></param>
        private void OnSetPort(object sender, object msg) { }

        /// <summary>
        /// 标记通信数据的有效性（有数据，是否和需求相符）
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        private bool OnCheckFlag(object sender, FlagValuePair flag)
        {
            // "CouldSend" is true only when a send type is set, a playlist is active, it is not
            // playing, and its play file exists on disk. Any exception yields false, and every
            // other flag name is answered true.
            switch (flag.flag)
            {
                case "CouldSend":
                    try
                    {
                        // The && chain stops at a null active playlist before reading Playing or
                        // PlayFile; File.Exists returns false for a null or empty path instead of
                        // throwing.
                        return (LightNodeManager.DataSendType != DataSendType.NULL && PlaylistWorkSpace.ActivePlaylist != null && !PlaylistWorkSpace.ActivePlaylist.Playing && File.Exists(PlaylistWorkSpace.ActivePlaylist.PlayFile));
                    }
                    catch
                    {
                        return false;
                    }
                default:
                    return true;
            }
        }

        private void OnBeforeSend(ref FlagValuePair flagValuePair)
        {}

        #endregion


        #region 实时发送数据管理
        /// <summary>
        /// 查询是否支持某种通信类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsControlTypeEnabled(SWExternalControl.Base.ExternalControlType type)
        {
            return true;
        }

        /// <summary>
        /// 设置通信类型
        /// </summary>
        /// <param name="type"></param>
        public void SetControlType(SWExternalControl.Base.ExternalControlType type)
        {}

        /// <summary>
        /// 获取端口列表
        /// </summary>
        public void RefreshPortList() { }

        /// <summary>
        /// 开始实时发送
        /// </summary>
        public void SetDataFlag(DataFlag dataFlag) { }

        /// <summary>
        /// 开始发送数据
        /// </summary>
        /// <param name="dataFlag"></param>
        /// <param name="data"></param>
        public void SendDataFlag(DataFlag dataFlag, object data) { }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="posList"></param>
        /// <param name="dataFlag"></param>
        /// <param name="data"></param>
        public void OnDataFlag(object posList, DataFlag dataFlag, object data) { }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="codes"></param>
        public void SendMessage(SystemMessgaeCode codes) { }

        private bool CanConnect()
        {
            return true;
        }

        private void Connect() { }

        private void Disconnect() { }

        private bool IsConnected()
        {
            return true;
        }

        /// <summary>
        /// 接收云服务器推送来的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="message"></param>
        private void OnCloudMessage(object sender, SWExternalControl.Cloud.CloudMessage message) {}
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e) { }
        /// <summary>
        /// Makes the controller models and subscribes the handlers to the events they fit.
        /// </summary>
        private void InitModels()
        {
            cloudModel = new CloudViewModel();
            appModel = new AppControlModel();
            portModel = new PortControlModel();
            dgusModel = new DGUSTouchModel();
            dmxModel = new DMXControlModel();
            touch2UModel = new Touch2UModel();
            // The same three handlers are attached to every model, so a message from any source
            // reaches the same code; sender is the only way to tell the models apart.
            foreach (ControlModel model in new ControlModel[] { cloudModel, appModel, portModel, dgusModel, dmxModel, touch2UModel })
            {
                model.MessageReceived += OnExternalMessage;
                model.SystemMessageReceived += OnSystemMessage;
                model.CheckFlag += OnCheckFlag;
            }
            // Port queries and port setting are subscribed only on the port model, and the cloud
            // message, task and upgrade events only on the cloud model.
            portModel.QueryPort += OnQueryPort;
            portModel.SetPort += OnSetPort;
            cloudModel.CloudMessageReceived += OnCloudMessage;
            cloudModel.TaskFinished += OnTaskFinished;
            cloudModel.BeforeUpgrade += OnBeforeUpgrade;
        }
        public void Refresh() { }
        private void RefreshModels() { }

        private void OnTaskFinished(object sender, SWExternalControl.Tools.TaskQueueEventArgs e)
        {
        }
        #endregion

        #region 线程调用的方法：登录、获取参数等
        // 升级前数据备份 
        private void OnBeforeUpgrade(object sender, TaskQueueEventArgs e)
        {
            // The task's cloud message is handed to NetTool for backup before the upgrade
            // continues; e.TaskObject must be non-null here.
            NetTool.BackDataFromCloudMessage(e.TaskObject.message);
        }

        /// <summary>
        /// 登录消息处理，提供给SW
        /// </summary>
        /// <returns></returns>
        private bool HandleLogin()
        {
            return true;
        }

        #endregion


        #region 与SW无关的实现
        private bool CheckMemory()
        {
            return true;
        }
        private void ReleaseMemory() { }

        private bool CheckResources()
        {
            return true;
        }
        private void ReleaseResources() { }
        public bool IsEnabled()
        {
            return true;
        }
        private void Cleanup() { }
        #endregion

        public void Pause() { }

        public void Resume() { }

        public void Update() { }

        public void SetPreviewImage(Image image) 
        {}
        public void SetVolume(int volume) 
        { }

        private bool CanStartJoint()
        {
            return true;
        }

        private void StartJoint() { }
        
        private void OnJointLoginSucceed(object sender, LoginSucceedEventArgs e) 
        {}

        private void OnJointRealTime(object sender, RealTiemEventArgs e) 
        { }

        private void HandleJointMessage(JointMessage message) 
        { }

        private void StopJoint() 
        { }

        private bool CanRunTask(TaskObject task)
        { 
            return true; 
        }

        private bool IsValidFile(string file)
        {
            return true;
        }

        private void RemoveFile(string file) 
        {}

        private void ProcessFiles(List<string> files) 
        {}

        private void ApplyPlaylistIndexes(PlaylistType playlistType, int[] indexes) 
        {}

        private void ApplyAnimationSettings(PlaylistType playlistType, AnimationSettingItem[] items) 
        {}
    }
}
