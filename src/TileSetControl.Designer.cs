namespace Plus4GameEditor
{
    partial class TileSetControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picTileSet = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTileSet)).BeginInit();
            this.SuspendLayout();
            // 
            // picTileSet
            // 
            this.picTileSet.Location = new System.Drawing.Point(0, 0);
            this.picTileSet.Name = "picTileSet";
            this.picTileSet.Size = new System.Drawing.Size(385, 1537);
            this.picTileSet.TabIndex = 3;
            this.picTileSet.TabStop = false;
            this.picTileSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picTileSet_Paint);
            this.picTileSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTileSet_MouseDown);
            // 
            // TileSetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.picTileSet);
            this.Name = "CharSetControl2";
            this.Size = new System.Drawing.Size(522, 481);
            ((System.ComponentModel.ISupportInitialize)(this.picTileSet)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picTileSet;
    }
}
