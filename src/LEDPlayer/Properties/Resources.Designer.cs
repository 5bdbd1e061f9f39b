namespace LEDPlayer.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                global::System.Resources.ResourceManager temp = resourceMan;
                if ((object.ReferenceEquals(temp, null))) {
                    global::System.Resources.ResourceManager temp2 = new global::System.Resources.ResourceManager("LEDPlayer.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp2;
                    temp = temp2;
                }
                return temp;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
        get {
                return resourceCulture;
        }
        set {
                resourceCulture = value;
        }
        }

        internal static System.Drawing.Bitmap LoadImage001() {
            object obj = ResourceManager.GetObject("2264", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage002() {
            object obj = ResourceManager.GetObject("2264", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage003() {
            object obj = ResourceManager.GetObject("2282", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage004() {
            object obj = ResourceManager.GetObject("2282", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage005() {
            object obj = ResourceManager.GetObject("222", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage006() {
            object obj = ResourceManager.GetObject("222", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static byte[] BinaryData1 {
            get {
                object obj = ResourceManager.GetObject("ASWF1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData10 {
            get {
                object obj = ResourceManager.GetObject("ASWF10", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData11 {
            get {
                object obj = ResourceManager.GetObject("ASWF11", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData12 {
            get {
                object obj = ResourceManager.GetObject("ASWF12", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData13 {
            get {
                object obj = ResourceManager.GetObject("ASWF13", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData14 {
            get {
                object obj = ResourceManager.GetObject("ASWF14", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData15 {
            get {
                object obj = ResourceManager.GetObject("ASWF15", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData16 {
            get {
                object obj = ResourceManager.GetObject("ASWF16", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData17 {
            get {
                object obj = ResourceManager.GetObject("ASWF17", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData18 {
            get {
                object obj = ResourceManager.GetObject("ASWF18", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData19 {
            get {
                object obj = ResourceManager.GetObject("ASWF19", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData2 {
            get {
                object obj = ResourceManager.GetObject("ASWF2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData20 {
            get {
                object obj = ResourceManager.GetObject("ASWF20", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData3 {
            get {
                object obj = ResourceManager.GetObject("ASWF3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData4 {
            get {
                object obj = ResourceManager.GetObject("ASWF4", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData5 {
            get {
                object obj = ResourceManager.GetObject("ASWF5", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData6 {
            get {
                object obj = ResourceManager.GetObject("ASWF6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData7 {
            get {
                object obj = ResourceManager.GetObject("ASWF7", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData8 {
            get {
                object obj = ResourceManager.GetObject("ASWF8", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] BinaryData9 {
            get {
                object obj = ResourceManager.GetObject("ASWF9", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap Average_H {
            get {
                object obj = ResourceManager.GetObject("Average_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Average_V {
            get {
                object obj = ResourceManager.GetObject("Average_V", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage007() {
            object obj = ResourceManager.GetObject("clear", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage008() {
            object obj = ResourceManager.GetObject("clear", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage009() {
            object obj = ResourceManager.GetObject("c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage010() {
            object obj = ResourceManager.GetObject("c", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage011() {
            object obj = ResourceManager.GetObject("close", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage012() {
            object obj = ResourceManager.GetObject("close", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage013() {
            object obj = ResourceManager.GetObject("close1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage014() {
            object obj = ResourceManager.GetObject("close1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage015() {
            object obj = ResourceManager.GetObject("close2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage016() {
            object obj = ResourceManager.GetObject("close2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage017() {
            object obj = ResourceManager.GetObject("close3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage018() {
            object obj = ResourceManager.GetObject("close3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage019() {
            object obj = ResourceManager.GetObject("Copy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage020() {
            object obj = ResourceManager.GetObject("Copy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage021() {
            object obj = ResourceManager.GetObject("d1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage022() {
            object obj = ResourceManager.GetObject("d1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage023() {
            object obj = ResourceManager.GetObject("Delete", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage024() {
            object obj = ResourceManager.GetObject("Delete1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage025() {
            object obj = ResourceManager.GetObject("Delete1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap Drops {
            get {
                object obj = ResourceManager.GetObject("Drops", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EN508StateCheck {
            get {
                object obj = ResourceManager.GetObject("EN508StateCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage026() {
            object obj = ResourceManager.GetObject("Floder_Open", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage027() {
            object obj = ResourceManager.GetObject("Floder_Open", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage028() {
            object obj = ResourceManager.GetObject("FloderSelect", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage029() {
            object obj = ResourceManager.GetObject("FloderSelect", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap Fireworks {
            get {
                object obj = ResourceManager.GetObject("Fireworks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage030() {
            object obj = ResourceManager.GetObject("Fireworks", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage031() {
            object obj = ResourceManager.GetObject("g", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage032() {
            object obj = ResourceManager.GetObject("g", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap hand {
            get {
                object obj = ResourceManager.GetObject("hand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage033() {
            object obj = ResourceManager.GetObject("hand", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage034() {
            object obj = ResourceManager.GetObject("Line_d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage035() {
            object obj = ResourceManager.GetObject("Line_d", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage036() {
            object obj = ResourceManager.GetObject("Line_h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage037() {
            object obj = ResourceManager.GetObject("Line_h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage038() {
            object obj = ResourceManager.GetObject("Line_H_Index", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage039() {
            object obj = ResourceManager.GetObject("Line_H_Index", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage040() {
            object obj = ResourceManager.GetObject("Line_v", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap imagePattern_00 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_01 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_02 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_03 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_04 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_05 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_06 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_07 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_08 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_09 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_10 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_11 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_12 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_13 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_14 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap imagePattern_15 {
            get {
                object obj = ResourceManager.GetObject("imagePattern_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage041() {
            object obj = ResourceManager.GetObject("Line_v", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage042() {
            object obj = ResourceManager.GetObject("Line_V_Index", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage043() {
            object obj = ResourceManager.GetObject("Line_V_Index", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage044() {
            object obj = ResourceManager.GetObject("Line_x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage045() {
            object obj = ResourceManager.GetObject("Line_x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage046() {
            object obj = ResourceManager.GetObject("Line_x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage047() {
            object obj = ResourceManager.GetObject("Line_x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage048() {
            object obj = ResourceManager.GetObject("Line_x2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage049() {
            object obj = ResourceManager.GetObject("Line_x2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage050() {
            object obj = ResourceManager.GetObject("Line_x3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage051() {
            object obj = ResourceManager.GetObject("Line_x3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage052() {
            object obj = ResourceManager.GetObject("Line_x4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage053() {
            object obj = ResourceManager.GetObject("Line_x4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage054() {
            object obj = ResourceManager.GetObject("Line_x5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage055() {
            object obj = ResourceManager.GetObject("Line_x5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage056() {
            object obj = ResourceManager.GetObject("Line_y", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage057() {
            object obj = ResourceManager.GetObject("Line_y", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage058() {
            object obj = ResourceManager.GetObject("Line_y1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage059() {
            object obj = ResourceManager.GetObject("Line_y1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage060() {
            object obj = ResourceManager.GetObject("Line_y2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage061() {
            object obj = ResourceManager.GetObject("Line_y2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage062() {
            object obj = ResourceManager.GetObject("Line_y3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage063() {
            object obj = ResourceManager.GetObject("Line_y3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LampAddressing {
            get {
                object obj = ResourceManager.GetObject("LampAddressing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage064() {
            object obj = ResourceManager.GetObject("LampAddressing", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage065() {
            object obj = ResourceManager.GetObject("llh", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage066() {
            object obj = ResourceManager.GetObject("llh", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage067() {
            object obj = ResourceManager.GetObject("lrh", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage068() {
            object obj = ResourceManager.GetObject("lrh", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage069() {
            object obj = ResourceManager.GetObject("MakeSoftAll", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage070() {
            object obj = ResourceManager.GetObject("MakeSoftAll", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage071() {
            object obj = ResourceManager.GetObject("Model_Copy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage072() {
            object obj = ResourceManager.GetObject("Model_Copy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage073() {
            object obj = ResourceManager.GetObject("Model_Delete", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage074() {
            object obj = ResourceManager.GetObject("Model_Delete", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage075() {
            object obj = ResourceManager.GetObject("Model_new", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage076() {
            object obj = ResourceManager.GetObject("Model_new", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage077() {
            object obj = ResourceManager.GetObject("Model_Return", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage078() {
            object obj = ResourceManager.GetObject("Model_Return", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage079() {
            object obj = ResourceManager.GetObject("Model_Save", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage080() {
            object obj = ResourceManager.GetObject("Model_Save", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage081() {
            object obj = ResourceManager.GetObject("Model_setting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage082() {
            object obj = ResourceManager.GetObject("Model_setting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage083() {
            object obj = ResourceManager.GetObject("MouseLeft", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage084() {
            object obj = ResourceManager.GetObject("MouseLeft", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage085() {
            object obj = ResourceManager.GetObject("MouseRight", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage086() {
            object obj = ResourceManager.GetObject("MouseRight", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage087() {
            object obj = ResourceManager.GetObject("NewModelProject", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap NewProject {
            get {
                object obj = ResourceManager.GetObject("NewProject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage088() {
            object obj = ResourceManager.GetObject("NewProject", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage089() {
            object obj = ResourceManager.GetObject("OpenProject", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage090() {
            object obj = ResourceManager.GetObject("OpenProject", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage091() {
            object obj = ResourceManager.GetObject("pen", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage092() {
            object obj = ResourceManager.GetObject("pen", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage093() {
            object obj = ResourceManager.GetObject("pental", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage094() {
            object obj = ResourceManager.GetObject("pental", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap pictureBoxActive {
            get {
                object obj = ResourceManager.GetObject("pictureBoxActive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage095() {
            object obj = ResourceManager.GetObject("pictureBoxActive", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage096() {
            object obj = ResourceManager.GetObject("pictureBoxRun", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage097() {
            object obj = ResourceManager.GetObject("pictureBoxRun", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage098() {
            object obj = ResourceManager.GetObject("pictureBoxSetting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage099() {
            object obj = ResourceManager.GetObject("pictureBoxSetting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage100() {
            object obj = ResourceManager.GetObject("pictureBoxState", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap PortCopied {
            get {
                object obj = ResourceManager.GetObject("PortCopied", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage101() {
            object obj = ResourceManager.GetObject("PortCopied", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage102() {
            object obj = ResourceManager.GetObject("Reduce", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage103() {
            object obj = ResourceManager.GetObject("Reduce", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage104() {
            object obj = ResourceManager.GetObject("Reduce1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage105() {
            object obj = ResourceManager.GetObject("Reduce1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap Return {
            get {
                object obj = ResourceManager.GetObject("Return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage106() {
            object obj = ResourceManager.GetObject("Return", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage107() {
            object obj = ResourceManager.GetObject("Save", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage108() {
            object obj = ResourceManager.GetObject("Save", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage109() {
            object obj = ResourceManager.GetObject("Setting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage110() {
            object obj = ResourceManager.GetObject("Setting", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage111() {
            object obj = ResourceManager.GetObject("smart3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage112() {
            object obj = ResourceManager.GetObject("smart3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage113() {
            object obj = ResourceManager.GetObject("Software_Close", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage114() {
            object obj = ResourceManager.GetObject("Software_Close", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage115() {
            object obj = ResourceManager.GetObject("Software_Maxsize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage116() {
            object obj = ResourceManager.GetObject("Software_Maxsize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage117() {
            object obj = ResourceManager.GetObject("Software_Minisize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage118() {
            object obj = ResourceManager.GetObject("Software_Minisize", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage119() {
            object obj = ResourceManager.GetObject("src_512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage120() {
            object obj = ResourceManager.GetObject("src_512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage121() {
            object obj = ResourceManager.GetObject("src_999999", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage122() {
            object obj = ResourceManager.GetObject("src_999999", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage123() {
            object obj = ResourceManager.GetObject("star", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage124() {
            object obj = ResourceManager.GetObject("star", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage125() {
            object obj = ResourceManager.GetObject("starfill", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage126() {
            object obj = ResourceManager.GetObject("starfill", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage127() {
            object obj = ResourceManager.GetObject("startdoor", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage128() {
            object obj = ResourceManager.GetObject("startdoor", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage129() {
            object obj = ResourceManager.GetObject("T_Help", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage130() {
            object obj = ResourceManager.GetObject("T_Help", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage131() {
            object obj = ResourceManager.GetObject("T_info", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage132() {
            object obj = ResourceManager.GetObject("T_info", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage133() {
            object obj = ResourceManager.GetObject("T_set", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage134() {
            object obj = ResourceManager.GetObject("T_set", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage135() {
            object obj = ResourceManager.GetObject("uphelp", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage136() {
            object obj = ResourceManager.GetObject("uphelp", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage137() {
            object obj = ResourceManager.GetObject("v", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage138() {
            object obj = ResourceManager.GetObject("v", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage139() {
            object obj = ResourceManager.GetObject("v1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage140() {
            object obj = ResourceManager.GetObject("v1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage141() {
            object obj = ResourceManager.GetObject("v2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage142() {
            object obj = ResourceManager.GetObject("v2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage143() {
            object obj = ResourceManager.GetObject("v3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage144() {
            object obj = ResourceManager.GetObject("v3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage145() {
            object obj = ResourceManager.GetObject("v4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage146() {
            object obj = ResourceManager.GetObject("v4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage147() {
            object obj = ResourceManager.GetObject("v5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage148() {
            object obj = ResourceManager.GetObject("v5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap 在线调试 {
            get {
                object obj = ResourceManager.GetObject("在线调试", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage149() {
            object obj = ResourceManager.GetObject("在线调试", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage150() {
            object obj = ResourceManager.GetObject("色彩校正", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage151() {
            object obj = ResourceManager.GetObject("色彩校正", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage152() {
            object obj = ResourceManager.GetObject("色彩校正3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap LoadImage153() {
            object obj = ResourceManager.GetObject("色彩校正3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

        internal static System.Drawing.Bitmap 脱机控制 {
            get {
                object obj = ResourceManager.GetObject("脱机控制", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 通道顺序 {
            get {
                object obj = ResourceManager.GetObject("通道顺序(1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LoadImage154() {
            object obj = ResourceManager.GetObject("通道顺序(2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
