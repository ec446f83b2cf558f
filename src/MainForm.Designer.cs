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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpenProject = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveProject = new System.Windows.Forms.SaveFileDialog();
            this.tabEditors = new System.Windows.Forms.TabControl();
            this.tabLevelEditor = new System.Windows.Forms.TabPage();
            this.tabMapEditor = new System.Windows.Forms.TabPage();
            this.tabShapeEditor = new System.Windows.Forms.TabPage();
            this.tabMiscEditor = new System.Windows.Forms.TabPage();
            this.mnuMain.SuspendLayout();
            this.tabEditors.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1824, 24);
            this.mnuMain.TabIndex = 1;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Text = "&New";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Text = "&Open...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Text = "&Save...";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // dlgOpenProject
            // 
            this.dlgOpenProject.Filter = "Project files (*.json)|*.json|All files (*.*)|*.*";
            // 
            // dlgSaveProject
            // 
            this.dlgSaveProject.Filter = "Project files (*.json)|*.json|All files (*.*)|*.*";
            // 
            // tabEditors
            // 
            this.tabEditors.Controls.Add(this.tabLevelEditor);
            this.tabEditors.Controls.Add(this.tabMapEditor);
            this.tabEditors.Controls.Add(this.tabShapeEditor);
            this.tabEditors.Controls.Add(this.tabMiscEditor);
            this.tabEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEditors.Location = new System.Drawing.Point(0, 24);
            this.tabEditors.Name = "tabEditors";
            this.tabEditors.SelectedIndex = 0;
            this.tabEditors.Size = new System.Drawing.Size(1824, 1040);
            this.tabEditors.TabIndex = 0;
            this.tabEditors.SelectedIndexChanged += new System.EventHandler(this.tabEditors_SelectedIndexChanged);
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
            this.ClientSize = new System.Drawing.Size(1824, 1064);
            this.Controls.Add(this.tabEditors);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "MainForm";
            this.Text = "Plus4 Game Editor";
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tabEditors.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.OpenFileDialog dlgOpenProject;
        private System.Windows.Forms.SaveFileDialog dlgSaveProject;
        private System.Windows.Forms.TabControl tabEditors;
        private System.Windows.Forms.TabPage tabLevelEditor;
        private System.Windows.Forms.TabPage tabMapEditor;
        private System.Windows.Forms.TabPage tabShapeEditor;
        private System.Windows.Forms.TabPage tabMiscEditor;
    }
}
