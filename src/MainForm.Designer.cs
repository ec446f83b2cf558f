namespace Plus4GameEditor
{
    partial class MainForm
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
            this.tabEditors = new System.Windows.Forms.TabControl();
            this.tabLevelEditor = new System.Windows.Forms.TabPage();
            this.tabMapEditor = new System.Windows.Forms.TabPage();
            this.tabShapeEditor = new System.Windows.Forms.TabPage();
            this.tabMiscEditor = new System.Windows.Forms.TabPage();
            this.tabEditors.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEditors
            // 
            this.tabEditors.Controls.Add(this.tabLevelEditor);
            this.tabEditors.Controls.Add(this.tabMapEditor);
            this.tabEditors.Controls.Add(this.tabShapeEditor);
            this.tabEditors.Controls.Add(this.tabMiscEditor);
            this.tabEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditors.Location = new System.Drawing.Point(0, 0);
            this.tabEditors.Name = "tabEditors";
            this.tabEditors.SelectedIndex = 0;
            this.tabEditors.Size = new System.Drawing.Size(1824, 1040);
            this.tabEditors.TabIndex = 0;
            // 
            // tabLevelEditor
            // 
            this.tabLevelEditor.Name = "tabLevelEditor";
            this.tabLevelEditor.TabIndex = 0;
            this.tabLevelEditor.Text = "Level editor";
            // 
            // tabMapEditor
            // 
            this.tabMapEditor.Name = "tabMapEditor";
            this.tabMapEditor.TabIndex = 1;
            this.tabMapEditor.Text = "Map editor";
            // 
            // tabShapeEditor
            // 
            this.tabShapeEditor.Name = "tabShapeEditor";
            this.tabShapeEditor.TabIndex = 2;
            this.tabShapeEditor.Text = "Shape editor";
            // 
            // tabMiscEditor
            // 
            this.tabMiscEditor.Name = "tabMiscEditor";
            this.tabMiscEditor.TabIndex = 3;
            this.tabMiscEditor.Text = "Misc editor";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1824, 1040);
            this.Controls.Add(this.tabEditors);
            this.Name = "MainForm";
            this.Text = "Plus4 Game Editor";
            this.tabEditors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabEditors;
        private System.Windows.Forms.TabPage tabLevelEditor;
        private System.Windows.Forms.TabPage tabMapEditor;
        private System.Windows.Forms.TabPage tabShapeEditor;
        private System.Windows.Forms.TabPage tabMiscEditor;
    }
}
