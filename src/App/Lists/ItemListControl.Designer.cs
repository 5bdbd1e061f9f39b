namespace App.Lists
{
    partial class ItemListControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar.Location = new System.Drawing.Point(323, 0);
            this.vScrollBar.Name = "vScrollBar1";
            this.vScrollBar.Size = new System.Drawing.Size(20, 228);
            this.vScrollBar.TabIndex = 0;
            this.vScrollBar.ValueChanged += new System.EventHandler((sender, e) => this.HandleScrollValueChanged());

            this.Load += new System.EventHandler(this.HandleLoad);
            this.Resize += new System.EventHandler(this.HandleResize);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HandlePaint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleMouseUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleMouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HandleMouseDoubleClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleMouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUp);


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.AllowDrop = true;
            this.AutoScroll = false;

            this.BackColor = System.Drawing.Color.White;

            this.Controls.Add(this.vScrollBar);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);

            this.Name = "ListBox1_NoFlash";
            this.Size = new System.Drawing.Size(343, 228);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.VScrollBar vScrollBar;
    }
}
