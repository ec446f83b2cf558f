namespace Plus4GameEditor
{
    partial class ScreenShotForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picScreenShot = new System.Windows.Forms.PictureBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picScreenShot)).BeginInit();
            this.SuspendLayout();
            // 
            // picScreenShot
            // 
            this.picScreenShot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picScreenShot.Location = new System.Drawing.Point(0, 0);
            this.picScreenShot.Name = "picScreenShot";
            this.picScreenShot.Size = new System.Drawing.Size(766, 527);
            this.picScreenShot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picScreenShot.TabIndex = 0;
            this.picScreenShot.TabStop = false;
            this.picScreenShot.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picScreenShot_MouseDoubleClick);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // ScreenShotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 527);
            this.Controls.Add(this.picScreenShot);
            this.MaximizeBox = false;
            this.Name = "ScreenShotForm";
            this.ShowInTaskbar = false;
            this.Text = "Screenshot";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picScreenShot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picScreenShot;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;

    }
}
