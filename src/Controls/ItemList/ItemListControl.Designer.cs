namespace Controls.ItemList
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ItemListControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itemPanel = new Panel();
            this.scrollBar = new VScrollBar();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.Dock = DockStyle.Fill;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.Paint += new PaintEventHandler(this.OnPanelPaint);
            this.itemPanel.MouseDown += new MouseEventHandler(this.OnPanelMouseDown);
            this.itemPanel.MouseUp += new MouseEventHandler(this.OnPanelMouseUp);
            // 
            // scrollBar
            // 
            this.scrollBar.Dock = DockStyle.Right;
            this.scrollBar.LargeChange = 1;
            this.scrollBar.Maximum = 0x29;
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.ValueChanged += new System.EventHandler(this.OnScrollValueChanged);
            // 
            // ItemListControl
            // 
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.scrollBar);
            this.Name = "ItemListControl";
            this.Size = new Size(660, 160);
            this.ResumeLayout(false);
        }
    }
}
