/*
 * Opens a playlist file, rewrites into info-window form the groups whose backgrounds it cannot
 * keep as they are, and pushes the result out through a send task, a file in the playlist folder
 * and a reply broadcast. TryOpen must run first: it reads and encodes the file, sets the shared
 * OutputContext and fills groups. It returns true when it stops early (missing file or parse
 * failure) and false when StartLoad may proceed. StartLoad converts each group with Data in place,
 * writes the groups back through the same PlaylistXmlHelper, and raises LoadCompleted or
 * LoadFailed. Dispose releases the send task.
 */
using System.Windows.Forms;
using AxPlaylistModel.Operations;
using Localization2.MVVM;
using AxPlaylistModel;
using AxPlaylistModel.Base;
using AxPlaylistModel.Xml;
using System;
using AxPlayerTools.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;
using AxPlayerTools;
using CommonClass.Msg;
namespace Playlists
{
    /// <summary>
    /// 同一业务实体所有文件公共部分
    /// </summary>
    class PlaylistLoader : IDisposable
    {
        private LEDPlayer.Animation.PacketSender packetSender;
        private string fileName;
        private AnimationFileFormat fileFormat;
        private PlaylistXmlHelper xmlHelper;
        private System.Collections.Generic.List<AxGroupObject> groups;
        private ThreadPoolItem sendTask;
        private AnimationFiles.AnimationFile previewImage;
        private byte[] fileData;
        private byte[] encodedData;
        private bool isRemote;
        /// <summary>
        /// LoadCompleted and LoadFailed are public delegate fields, not events, so callers assign
        /// or add handlers directly; OnLoadCompleted and OnLoadFailed skip them when null.
        /// </summary>
        public EventHandler<EventArgs> LoadCompleted;

        public EventHandler<EventArgs> LoadFailed;
        /// <summary>
        /// Set to the group count in StartLoad and counted down by the send task's onSEvent.
        /// </summary>
        private int pendingCount;

        /// <summary>
        /// 添加文件数量
        /// </summary>
        public int Count { get; private set; }
        public PlaylistLoader(LEDPlayer.Animation.PacketSender sender, string fileName, bool isRemote)
        {
            this.packetSender = sender;
            this.fileName = fileName;
            this.isRemote = isRemote;
            this.groups = new System.Collections.Generic.List<AxGroupObject>();
            // fileFormat stays Unknown here and is passed unchanged to every InfoWindowBuilder in
            // StartLoad.
            this.fileFormat = AxPlaylistModel.AnimationFileFormat.Unknown;
        }

        public bool TryOpen(string path)
        {
            // Clears any earlier task reference without disposing it.
            this.sendTask = null;
            // A missing file is reported with two information broadcasts, the second quoting the
            // sender's ObjId, and it counts as an early stop.
            if (!System.IO.File.Exists(path))
            {
                this.packetSender.BroadMessage(string.Format("指定程序单添加的图片有修改，原文件：{0}已经不存在", path),
                    MessageInformationType.Information);
                this.packetSender.BroadMessage(
                  string.Format("请回到对接端回拨消息：{0}， 回拨消息显示“播放序列添加成功”之后，再修改图片", this.packetSender.ObjId),
                  MessageInformationType.Information);
                return true;
            }
            this.fileData = PlaylistFileReader.ReadFile(path);
            this.xmlHelper = new PlaylistXmlHelper(this.fileData);
            // The encoded bytes are made with the device key and key version; StartLoad encodes
            // again after changing the groups.
            this.encodedData = this.xmlHelper.Encode(
                  CommonClass.Msg.Domain.GetDeviceKey(), CommonClass.Msg.Domain.KeyVersion);
            // The third argument is 5 for a remote load and 2 for a local one. The path becomes
            // OutputContext.Current, shared state that is set before the groups are read.
            OutputPath output = new OutputPath(PlayerPaths.RootDirectory, PlayerPaths.PlaylistFolder, this.isRemote ? 5 : 2, true);
            OutputContext.Current = output;
            try
            {
                // Reading AxGroupObjects can throw; the message is then sent on the reply channel
                // and TryOpen returns true, leaving groups as it was.
                this.groups = this.xmlHelper.AxGroupObjects;
            }
            catch (Exception ex)
            {
                this.packetSender.SendError(PlayerPaths.ReplyChannel, "播放序列解析失败:" + ex.Message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 播放序列内容由模板转为实景，或“背景图/视频/流媒体”转为文字信息个信息窗；
        /// 文件名文件头信息都会发生更改
        /// </summary>
        public void StartLoad()
        {
            // Counts every group, including those without Data that the loop skips.
            this.pendingCount = this.groups.Count;
            // If no group carries Data, the load fails at once and nothing is sent or written;
            // this also covers an empty list, as when TryOpen was never run.
            if (!this.groups.Exists(s => s.Data != null))
            {
                this.OnLoadFailed(null, null);
                return;
            }
            this.groups.FindAll(s => s.Data != null).ForEach(s =>
                 {
                     // The group's Data is flattened into nested hashtables; the content's
                     // background entry gives the name, type and file name that pick the branch
                     // below.
                     System.Collections.Hashtable groupTable = GroupDataParser.ToHashtable(s.Data, false);
                     var contentTable = (System.Collections.Hashtable)(groupTable[PlaylistKeys.Content]);
                     var backgroundTable = (System.Collections.Hashtable)(contentTable[PlaylistKeys.Background]);
                     string backgroundName = (string)backgroundTable[PlaylistKeys.Name];
                     string backgroundType = (string)backgroundTable[PlaylistKeys.Type];
                     string backgroundFile = (string)backgroundTable[PlaylistKeys.FileName];
                     // A template background is converted only when the device model's template
                     // table is missing or has no columns; a table with columns leaves the group
                     // unchanged.
                     if (backgroundType == PlaylistKeys.TemplateType)
                     {
                         int templateKey = CommonClass.Msg.Domain.GetTemplateKey(this.packetSender.GetDeviceSettings().Param.Model);
                         var templateTable = s.Data.Get<System.Data.DataTable>(templateKey);
                         if (templateTable == null)
                         {
                             // A name ending in the template extension gets the info-window
                             // extension instead. The template entry is dropped and the background
                             // table takes the new file name and info-window type, so groupTable,
                             // which InfoWindowBuilder receives, already carries them.
                             backgroundFile = backgroundFile.Replace("." + FileExtensions.Template, PlaylistKeys.InfoWindowExtension);
                             s.Data.Items.Remove(templateKey);
                             backgroundTable[PlaylistKeys.FileName] = Path.GetFileName(backgroundFile);
                             backgroundTable[PlaylistKeys.Type] = PlaylistKeys.InfoWindowType;
                             this.packetSender.BroadMessage(string.Format("背景图框图片：{0}解析失败(可能已经损坏)，已经由模板界面转换为信息窗界面", backgroundName),
                                      MessageInformationType.Information);
                             this.packetSender.BroadMessage(
                                 string.Format("请回到对接端回拨消息：{0}， 回拨消息显示“播放序列添加成功”之后，再修改图片模型", this.packetSender.ObjId),
                                 MessageInformationType.Information);
                             var infoWindow = new InfoWindowBuilder(backgroundFile, this.fileFormat, groupTable);
                             TextAnimation.AxPlaylistModelHelper.ApplyInfoWindow(s.Data, infoWindow);
                             s.Data.Items.Remove(PlaylistKeys.TemplateData);
                             infoWindow.Build();
                             // The built file is removed if it exists; a failing delete is
                             // ignored.
                             if (System.IO.File.Exists(backgroundFile))
                             {
                                 try
                                 {
                                     System.IO.File.Delete(backgroundFile);
                                 }
                                 catch (System.Exception)
                                 {
                                 }
                             }
                         }
                         else
                         {
                             // An empty table gets the same conversion as a missing one.
                             if (templateTable.Columns.Count == 0)
                             {
                                 backgroundFile = backgroundFile.Replace("." + FileExtensions.Template, PlaylistKeys.InfoWindowExtension);
                                 s.Data.Items.Remove(templateKey);
                                 backgroundTable[PlaylistKeys.FileName] = Path.GetFileName(backgroundFile);
                                 backgroundTable[PlaylistKeys.Type] = PlaylistKeys.InfoWindowType;
                                 this.packetSender.BroadMessage(string.Format("背景图框图片：{0}解析失败(可能已经损坏)，已经由模板界面转换为信息窗界面", backgroundName),
                                     MessageInformationType.Information);
                                 this.packetSender.BroadMessage(
                                     string.Format("请回到对接端回拨消息：{0}， 回拨消息显示“播放序列添加成功”之后，再修改图片模型", this.packetSender.ObjId),
                                     MessageInformationType.Information);
                                 var infoWindow = new InfoWindowBuilder(backgroundFile, this.fileFormat, groupTable);
                                 TextAnimation.AxPlaylistModelHelper.ApplyInfoWindow(s.Data, infoWindow);
                                 s.Data.Items.Remove(PlaylistKeys.TemplateData);
                                 infoWindow.Build();
                                 if (System.IO.File.Exists(backgroundFile))
                                 {
                                     try
                                     {
                                         System.IO.File.Delete(backgroundFile);
                                     }
                                     catch (System.Exception)
                                     {
                                     }
                                 }
                             }
                         }
                     }
                     else if (backgroundType == PlaylistKeys.VideoType || backgroundType == PlaylistKeys.StreamType || backgroundType == PlaylistKeys.ImageType)
                     {
                         // Video, stream and image backgrounds are always converted: the RDM data
                         // is written out as an RDM file and sent, and its keys are removed from
                         // Data.
                         string infoFile = backgroundFile.Replace(CommonClass.Msg.Domain.GetRdmTableKey(), PlaylistKeys.InfoWindowExtension);
                         var rdmTable = s.Data.Get<System.Data.DataTable>(CommonClass.Msg.Domain.GetRdmTableKey());
                         var frameCount = s.Data.Get<int>(RdmKeys.FrameCount);
                         var layoutTable = s.Data.Get<System.Data.DataTable>(CommonClass.Msg.Domain.GetRdmLayoutKey());
                         var loop = s.Data.Get<bool>(CommonClass.Msg.Domain.GetRdmLoopKey());
                         var textItems = s.Data.Get<System.Collections.ArrayList>(TextKeys.TextItems);
                         // The output name is TextKeys.FilePrefix, then the device id, then ObjId,
                         // each followed by ChangeAd.Separator.
                         var rdmPath = new OutputPath(PlayerPaths.RootDirectory, PlayerPaths.PlaylistFolder, TextKeys.FilePrefix + CommonClass.Msg.Domain.GetDeviceId(this.packetSender.GetDeviceSettings()) + ChangeAd.Separator + this.packetSender.ObjId + ChangeAd.Separator);
                         var rdmObject = new AxPlaylistModel.RDMAnimationObject();
                         // SaveToXml runs before SaveToRdmFile, which writes the file that is sent
                         // and deleted below.
                         rdmObject.SaveToXml(rdmTable, frameCount, layoutTable, loop, rdmPath);
                         rdmObject.SaveToRdmFile(rdmPath.GetPath(FileExtensions.Rdm));
                         if (textItems != null)
                             AxPlaylistModel.AxPlaylistModelHelper.FillTextProperty(s.Data, textItems.ToArray(), 0);
                         CommonClass.Msg.Domain.SendRdmFile(this.packetSender, rdmPath.GetPath(FileExtensions.Rdm), this.isRemote);
                         // This delete is not guarded, so a failing delete ends StartLoad with an
                         // exception before later groups are handled.
                         System.IO.File.Delete(rdmPath.GetPath(FileExtensions.Rdm));
                         s.Data.Items.Remove(CommonClass.Msg.Domain.GetRdmTableKey());
                         s.Data.Items.Remove(RdmKeys.FrameCount);
                         s.Data.Items.Remove(CommonClass.Msg.Domain.GetRdmLayoutKey());
                         s.Data.Items.Remove(CommonClass.Msg.Domain.GetRdmLoopKey());
                         s.Data.Items.Remove(TextKeys.TextItems);
                         s.Data.Items.Remove(PlaylistKeys.RdmData);
                         backgroundTable[PlaylistKeys.FileName] = Path.GetFileName(infoFile);
                         // Video maps to VideoInfoWindowType, stream to StreamInfoWindowType, and
                         // anything else reaching here, which is an image, to ImageInfoWindowType.
                         backgroundTable[PlaylistKeys.Type] =
                             backgroundType == PlaylistKeys.VideoType
                                 ? PlaylistKeys.VideoInfoWindowType
                                 : (backgroundType == PlaylistKeys.StreamType
                                     ? PlaylistKeys.StreamInfoWindowType
                                     : PlaylistKeys.ImageInfoWindowType);
                         this.packetSender.BroadMessage(string.Format("背景图框图片：{0}解析失败(可能已经损坏)，已经由模板界面转换为信息窗界面", backgroundName),
                             MessageInformationType.Information);
                         this.packetSender.BroadMessage(
                             string.Format("请回到对接端回拨消息：{0}， 回拨消息显示“播放序列添加成功”之后，再修改图片模型", this.packetSender.ObjId),
                             MessageInformationType.Information);
                         var infoWindow = new InfoWindowBuilder(infoFile, this.fileFormat, groupTable);
                         // In this branch TemplateData is removed before ApplyInfoWindow, the
                         // reverse of the template branch.
                         s.Data.Items.Remove(PlaylistKeys.TemplateData);
                         TextAnimation.AxPlaylistModelHelper.ApplyInfoWindow(s.Data, infoWindow);
                         infoWindow.Build();
                         if (System.IO.File.Exists(infoFile))
                         {
                             try
                             {
                                 System.IO.File.Delete(infoFile);
                             }
                             catch (System.Exception)
                             {
                             }
                         }
                     }
                 }
            );
            // The changed groups are written back into the helper, and its bytes are saved and,
            // encoded again, sent.
            this.fileData = this.xmlHelper.UpdateGroups(this.groups);
            // Encoded with the same key as in TryOpen, this time from the updated bytes.
            this.encodedData = this.xmlHelper.Encode(
                  CommonClass.Msg.Domain.GetDeviceKey(), CommonClass.Msg.Domain.KeyVersion);
            this.sendTask = SendTaskFactory.Create(this.encodedData, MessageBaseType.Playlist);
            // Each onSEvent counts down from the group count; with three groups, the third event
            // raises LoadFailed.
            this.sendTask.onSEvent += (sender, e) =>
            {
                this.pendingCount--;
                if (this.pendingCount == 0)
                {
                    this.OnLoadFailed(null, null);
                }
            };
            // LoadCompleted below follows Start directly and does not wait for these events.
            this.sendTask.Start();
            string outputDir = System.IO.Path.Combine(PlayerPaths.RootDirectory, PlayerPaths.PlaylistFolder);
            if (!System.IO.Directory.Exists(outputDir))
            {
                System.IO.Directory.CreateDirectory(outputDir);
            }
            // The saved file holds the updated bytes returned by UpdateGroups, not the encoded
            // ones, under the original file name.
            string outputFile = System.IO.Path.Combine(outputDir, this.fileName);
            System.IO.File.WriteAllBytes(outputFile, this.fileData);
            this.OnLoadCompleted(this, EventArgs.Empty);

            // Status 200 with RdmKeys.SizeConfigured goes to the reply channel after the
            // LoadCompleted handlers have run.
            this.packetSender.Broad(GroupDataParser.BuildReply(this.packetSender.ObjId, new ReplyStatus(200, RdmKeys.SizeConfigured)), PlayerPaths.ReplyChannel);// 发送端尺寸参数设置完毕
        }

        private void OnLoadCompleted(object sender, EventArgs e)
        {
            if (this.LoadCompleted != null)
            {
                this.LoadCompleted(sender, e);
            }
        }
        private void OnLoadFailed(object sender, EventArgs e)
        {
            if (this.LoadFailed != null)
            {
                this.LoadFailed(sender, e);
            }
        }

        public void Dispose()
        {
            // A second call finds sendTask null and does nothing.
            if (this.sendTask != null)
            {
                this.sendTask.Dispose();
                this.sendTask = null;
            }
        }
    }
}
