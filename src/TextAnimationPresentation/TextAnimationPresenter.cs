/*
 * Presenter for a text-animation screen that turns what the user types into a saved animation and
 * a pair of output buffers. InitializeView creates the form. InitializeModel sets the text
 * component format, a 384x192 frame image and a text model, and binds that model to the form, so
 * the form must exist by then; BindToView hooks FormClosed. Closing the form runs SaveAnimation,
 * BuildFrames, BuildBuffers and PublishBuffers in that order, each using fields the previous one
 * filled. SwapBuffers then hands out the send and local buffers, which stay null until the first
 * close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using TextAnimation;
using AxPlayerTools;
using AxPlayerTools.Xml;
using System.IO;
using AQMediaPlayer4;
using EncryptionPackage;
using System.Security.Cryptography;
using AxPlaylistModel;
using NcDataStorage;
using user;
using CommonClass.Msg;
using AxPlayerTools.Threading;
using AxPlayerTools.V10;
using FontInterface;
using GifBitmap;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using AQMediaPlayer3;
using comm.TemperatureAndImg;
using SWPublicClass.Model;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Linq;
using SWPublicClass.General;
using project_Update.ProgressForm;
using MessageInfoModel;
using JobQueueManager1.Xml;

namespace TextAnimationPresentation
{
    /// <summary>
    /// 文字动态信息显示处理类
    /// </summary>
    class TextAnimationPresenter : ViewModels.ScreenViewModel
    {
        private TextAnimationDialogs.TextAnimationForm view;
        protected override void InitializeView()
        {
            this.SetView(new TextAnimationDialogs.TextAnimationForm());
        }

        public TextAnimationDialogs.TextAnimationForm GetView()
        {
            return this.view;
        }

        /// <summary>
        /// The model is bound in InitializeModel and the close in BindToView.
        /// </summary>
        private void SetView(TextAnimationDialogs.TextAnimationForm form)
        {
            this.view = form;
        }

        protected override void BindToView()
        {
            this.GetView().FormClosed += View_FormClosed;
        }

        /// <summary>
        /// Closing the window saves its text animation and makes the buffers from its content.
        /// </summary>
        private void View_FormClosed(object sender, FormClosedEventArgs e)
        {
            // BuildBuffers reads the header, body, editor and frame arrays that BuildFrames sets,
            // so these calls cannot be reordered.
            this.SaveAnimation();
            this.BuildFrames();
            this.BuildBuffers();
            this.PublishBuffers();
        }

        private TextAnimation.TextAnimationModel textModel;
        private TextAnimation.TextXmlHelper textXmlHelper = new TextAnimation.TextXmlHelper();
        private AnimationFiles.AnimationFile frameImage;
        public void SaveAnimation()
        {
            MemoryStream stream = new MemoryStream();
            // The form is drawn into frameImage at the image's full size before the image is split
            // into header and body.
            this.GetView().DrawToBitmap(this.frameImage, new System.Drawing.Rectangle(0, 0, this.frameImage.Width, this.frameImage.Height));
            var model = new TextAnimation.TextAnimationModel();
            model.BackColor = Color.FromArgb(0, 0, 0);

            byte[] imageHeader;
            byte[] imageBody;

            TextAnimation.AxPlaylistModelHelper.SplitImage(this.frameImage, out imageHeader, out imageBody);
            model.AddItem(imageHeader, this.textModel.ClipRangeWidth, this.textModel.ClipRangeHeight,
                TextAnimation.AxPlaylistModelHelper.GetColorDepth(this.frameImage), ScreenConfig.GetScanMode(), this.fileFormat, this.itemName);
            // The single item is placed at column 0, row 0.
            model.Items[0].BlockStartColumn = 0;
            model.Items[0].BlockStartRow = 0;
            this.textXmlHelper.Write(this.fileFormat, model, stream);
            SaveAndLoadTool.FileVersion = 65540;
            string savePath = Path.Combine(FileUse.GetRootDirectory(), ResInfo.GetFolder(ResInfo.GID), FileUse.MID());
            // Only the encrypted format gets a save path (root, then the GID folder, then MID);
            // otherwise null is passed and the stream is handed on through OnAxGroupObjectChanged
            // instead.
            SaveAndLoadTool.Save(stream, this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted ? savePath : null);
            if (this.fileFormat != AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                this.OnAxGroupObjectChanged(stream);
            }
        }
        private AxPlaylistModel.AnimationFileFormat fileFormat;
        private TextEffectStyle effectStyle;
        protected override void InitializeModel()
        {
            this.AxGroupObject.GroupObjectData.ComponentTypeInGroup =
                AxPlaylistModel.Xml.XmlEnumHelper.ToFileFormat(ComponentKind.Text);
            // The component type set just above is read back as the file format used by every
            // later step.
            this.fileFormat = this.AxGroupObject.GroupObjectData.ComponentTypeInGroup;

            this.effectStyle = new TextEffectStyle();
            this.OnAxGroupObjectChanged(this.AxGroupObject.GroupObjectData);
            this.frameImage = new AnimationFiles.AnimationFile(384, 192, PixelFormat.Format32bppArgb);
            // The clip range equals the 384x192 image; SaveAnimation and BuildFrames use these
            // sizes.
            this.textModel = new TextAnimation.TextAnimationModel { ClipRangeWidth = this.frameImage.Width, ClipRangeHeight = this.frameImage.Height };
            this.GetView().BindModel(this.textModel);
            ResLocate.Register(ResLocate.GetCurrent(), this.AxGroupObject.GroupObjectData);
            this.AxGroupObject.GroupObjectData.ProductType = AxPlaylistModel.RDMProject.ProductTypes.Text;
        }
        public void SwapBuffers(ref byte[] sendData, ref byte[] localData)
        {
            // When there is a current page, its frame is applied to the editor first. The buffers
            // returned are the fields themselves, not copies, and they are null before any close.
            if (this.editorView != null && this.editorView.CurrentPage != null)
            {
                this.editorView.ApplyFrame(this.editorView.CurrentPage.Frame, this.editorView.FrameIndex);
            }
            sendData = this.sendBuffer;
            localData = this.localBuffer;
        }
        private byte[] sendBuffer, localBuffer;
        private PlaylistView.PlaylistEditorView editorView;

        private byte[] firstHeader, firstBody;
        private byte[] secondHeader, secondBody;
        private byte[] editorData, frameData;
        private int headerSize;
        private int totalLength;
        private int bodyLength;
        private int firstLength;
        private string itemName;
        private void BuildFrames()
        {
            if (this.editorView != null)
            {
                // The previous editor is released before a new one is made.
                this.editorView.Release();
            }
            // frameImage gets a fresh image here, but the drawing below goes into the effect
            // style's bitmap.
            this.frameImage = new AnimationFiles.AnimationFile(384, 192, PixelFormat.Format32bppArgb);
            this.GetView().DrawToBitmap(this.effectStyle.GetBitmap(), new Rectangle(0, 0, this.effectStyle.GetBitmap().Width, this.effectStyle.GetBitmap().Height));
            // The same bitmap is split twice, so the first and second header/body pairs come from
            // the same pixels.
            TextAnimation.AxPlaylistModelHelper.SplitImage(this.effectStyle.GetBitmap(), out this.firstHeader, out this.firstBody);
            TextAnimation.AxPlaylistModelHelper.SplitImage(this.effectStyle.GetBitmap(), out this.secondHeader, out this.secondBody);
            this.editorView = new PlaylistView.PlaylistEditorView(this.textModel.ClipRangeWidth, this.textModel.ClipRangeHeight,
                ScreenConfig.GetScanMode(), this.AxGroupObject.GroupObjectData.ProductType);
            this.editorView.SetImage(this.effectStyle.GetBitmap());
            this.editorView.Prepare(this.fileFormat, AxPlayerTools.CRCType.CRC32);
            // editorData is taken before the current frame is applied and frameData after it.
            this.editorData = this.editorView.GetData().ToArray();
            this.editorView.ApplyFrame(this.editorView.CurrentPage.Frame, this.editorView.FrameIndex);
            this.frameData = this.editorView.GetData().ToArray();
        }
        private void BuildBuffers()
        {
            // Unencrypted buffers start with a 4-byte totalLength prefix and encrypted ones have
            // none; both end in 12 bytes left free here for the trailer.
            this.headerSize = this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted ? 0 : 4;
            // Example, unencrypted: header 32, body 100, second header 32, second body 100, editor
            // 50 and frame 40 give 354 + 4 + 12 = 370.
            this.totalLength = this.firstHeader.Length + this.firstBody.Length + this.secondHeader.Length + this.secondBody.Length + this.editorData.Length + this.frameData.Length + this.headerSize + 12;
            if (this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                try
                {
                    // Sixteen random bytes give a 24-character Base64 string, so the 22-character
                    // branch is always taken.
                    byte[] randomBytes = new byte[16];
                    using (var rng = RandomNumberGenerator.Create())
                    {
                        rng.GetBytes(randomBytes);
                    }
                    string token = System.Convert.ToBase64String(randomBytes);
                    if (token.Length >= 22)
                    {
                        var tokenBytes = System.Text.Encoding.ASCII.GetBytes(token.Substring(0, 22));
                        // The second body is shifted right by 22 bytes within itself, losing its
                        // last 22, and the token fills the first 22. A body shorter than 22 bytes
                        // throws, and only the error is logged. This must happen before mergedBody
                        // is built.
                        Buffer.BlockCopy(secondBody, 0, secondBody, 22, secondBody.Length - 22);
                        Buffer.BlockCopy(tokenBytes, 0, secondBody, 0, 22);
                    }
                }
                catch (Exception ex)
                {
                    Err("GetMD5Enc Error: " + ex.ToString());
                }
            }

            // mergedBody is the second body followed by frameData.
            byte[] mergedBody = new byte[secondBody.Length + frameData.Length];
            Buffer.BlockCopy(secondBody, 0, mergedBody, 0, secondBody.Length);
            Buffer.BlockCopy(frameData, 0, mergedBody, secondBody.Length, frameData.Length);

            // This equals totalLength, since mergedBody.Length is secondBody.Length plus
            // frameData.Length; in the example both are 370.
            this.bodyLength = this.firstHeader.Length + this.firstBody.Length + this.secondHeader.Length + mergedBody.Length + this.editorData.Length + this.headerSize + 12;

            this.firstLength = firstHeader.Length + firstBody.Length;

            // Send layout after the prefix: first header, first body, second header, mergedBody,
            // editorData, then the 12 free bytes. In the example, editorData starts at 4 + 32 +
            // 100 + 32 + 140 = 308 and ends at 358.
            this.sendBuffer = new byte[this.totalLength];
            if (this.fileFormat != AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                BitConverter.GetBytes(this.totalLength).CopyTo(this.sendBuffer, 0);
            }
            this.firstHeader.CopyTo(this.sendBuffer, 0 + this.headerSize);
            this.firstBody.CopyTo(this.sendBuffer, this.firstHeader.Length + this.headerSize);
            this.secondHeader.CopyTo(this.sendBuffer, this.firstLength + this.headerSize);
            mergedBody.CopyTo(this.sendBuffer, this.firstLength + this.secondHeader.Length + this.headerSize);
            this.editorData.CopyTo(this.sendBuffer, this.firstLength + this.secondHeader.Length + mergedBody.Length + this.headerSize);

            // The local buffer uses the same layout as the send buffer, with frameData written
            // again after editorData, so it is frameData.Length longer.
            this.localBuffer = new byte[this.totalLength + this.frameData.Length];
            if (this.fileFormat != AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                BitConverter.GetBytes(this.totalLength).CopyTo(this.localBuffer, 0);
            }
            this.firstHeader.CopyTo(this.localBuffer, 0 + this.headerSize);
            this.firstBody.CopyTo(this.localBuffer, this.firstHeader.Length + this.headerSize);
            this.secondHeader.CopyTo(this.localBuffer, this.firstLength + this.headerSize);
            mergedBody.CopyTo(this.localBuffer, this.firstLength + this.secondHeader.Length + this.headerSize);
            this.editorData.CopyTo(this.localBuffer, this.firstLength + this.secondHeader.Length + mergedBody.Length + this.headerSize);
            this.frameData.CopyTo(this.localBuffer, this.firstLength + this.secondHeader.Length + mergedBody.Length + this.editorData.Length + this.headerSize);

            if (this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                // In the encrypted case headerSize is 0, so these offsets are the start of each
                // buffer's last 12 bytes; bodyLength goes into the send buffer and totalLength
                // into the local one.
                BitConverter.GetBytes(this.bodyLength).CopyTo(this.sendBuffer, this.firstHeader.Length + this.firstBody.Length + this.secondHeader.Length + mergedBody.Length + this.editorData.Length);
                BitConverter.GetBytes(this.totalLength).CopyTo(this.localBuffer, this.firstHeader.Length + this.firstBody.Length + this.secondHeader.Length + +mergedBody.Length + this.editorData.Length + frameData.Length);
            }

            if (this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted)
            {
                byte[] keyBytes = new byte[8];
                string keyHex = FileUse.GetDeviceKeyHex();
                // The first 16 hex characters of the device key become 8 bytes; a shorter string
                // throws.
                for (int i = 0; i < 8; i++)
                {
                    int offset = 2 * i;
                    keyBytes[i] = (byte)(Convert.ToByte(keyHex.Substring(offset, 2), 16) & 0xff);
                }
                // Header layout: bodyLength at 0, totalLength at 4 and key byte 4 at 8; both
                // buffers are encrypted with this header.
                byte[] header = new byte[12];
                BitConverter.GetBytes(bodyLength).CopyTo(header, 0);//信息体长度
                BitConverter.GetBytes(totalLength).CopyTo(header, 4);//原始数据长度
                BitConverter.GetBytes(keyBytes[4]).CopyTo(header, 8);//密钥的夲一个字节
                PacketCipher.Encrypt(this.sendBuffer, header, 0, 8, 0);
                PacketCipher.Encrypt(this.localBuffer, header, 0, 8, 0);
            }
        }

        private void PublishBuffers()
        {
            // Runs only when Count is from 1 to FileUse.MaxItemCount; otherwise no checksum is
            // added and nothing is published.
            if (this.Count > 0 && this.Count <= FileUse.MaxItemCount)
            {
                if (this.fileFormat == AxPlaylistModel.AnimationFileFormat.Encrypted)
                {
                    // Encrypted buffers get a CRC32 at the start of their last 12 bytes.
                    AxPlayerTools.CrcHelper.AppendChecksum(this.sendBuffer, this.sendBuffer.Length - 12, AxPlayerTools.CRCType.CRC32);//发送数据CrC
                    AxPlayerTools.CrcHelper.AppendChecksum(this.localBuffer, this.localBuffer.Length - 12, AxPlayerTools.CRCType.CRC32);//本地数据CrC
                }
                else
                {
                    // Unencrypted buffers with a 32-byte first header get MD5 at offset 8; any
                    // other header length gets CRC32 at offset 4, just past the length prefix.
                    if (this.firstHeader.Length == 32)
                    {
                        AxPlayerTools.CrcHelper.AppendChecksum(this.sendBuffer, 8, AxPlayerTools.CRCType.MD5);//发送数据CrC
                        AxPlayerTools.CrcHelper.AppendChecksum(this.localBuffer, 8, AxPlayerTools.CRCType.MD5);//本地数据CrC
                    }
                    else
                    {
                        AxPlayerTools.CrcHelper.AppendChecksum(this.sendBuffer, 4, AxPlayerTools.CRCType.CRC32);//发送数据CrC
                        AxPlayerTools.CrcHelper.AppendChecksum(this.localBuffer, 4, AxPlayerTools.CRCType.CRC32);//本地数据CrC
                    }
                }
                // Only the local buffer is published; the send buffer is left for SwapBuffers.
                this.OnAxGroupObjectChanged(this.localBuffer);
            }
        }
    }
}
