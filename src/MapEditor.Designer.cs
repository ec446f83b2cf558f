namespace Plus4GameEditor
{
    partial class MapEditor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picLevelMap = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMaps = new System.Windows.Forms.ComboBox();
            this.btnNewMap = new System.Windows.Forms.Button();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSetLevel = new System.Windows.Forms.Button();
            this.btnMoveMapUp = new System.Windows.Forms.Button();
            this.btnMoveMapDown = new System.Windows.Forms.Button();
            this.btnMoveMapLeft = new System.Windows.Forms.Button();
            this.btnMoveMapRight = new System.Windows.Forms.Button();
            this.btnClearLevel = new System.Windows.Forms.Button();
            this.txtMapName = new System.Windows.Forms.TextBox();
            this.btnRenameMap = new System.Windows.Forms.Button();
            this.btnDeleteMap = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) (this.picLevelMap)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLevelMap
            // 
            this.picLevelMap.Location = new System.Drawing.Point(0, 0);
            this.picLevelMap.Name = "picLevelMap";
            this.picLevelMap.Size = new System.Drawing.Size(5120, 2816);
            this.picLevelMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLevelMap.TabIndex = 0;
            this.picLevelMap.TabStop = false;
            this.picLevelMap.Paint += new System.Windows.Forms.PaintEventHandler(this.picLevelMap_Paint);
            this.picLevelMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picLevelMap_MouseDoubleClick);
            this.picLevelMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLevelMap_MouseDown);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picLevelMap);
            this.panel1.Location = new System.Drawing.Point(13, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1453, 887);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1482, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Maps:";
            // 
            // cmbMaps
            // 
            this.cmbMaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaps.FormattingEnabled = true;
            this.cmbMaps.Location = new System.Drawing.Point(1485, 23);
            this.cmbMaps.Name = "cmbMaps";
            this.cmbMaps.Size = new System.Drawing.Size(302, 21);
            this.cmbMaps.TabIndex = 3;
            this.cmbMaps.SelectedIndexChanged += new System.EventHandler(this.cmbMaps_SelectedIndexChanged);
            // 
            // btnNewMap
            // 
            this.btnNewMap.Location = new System.Drawing.Point(1484, 80);
            this.btnNewMap.Name = "btnNewMap";
            this.btnNewMap.Size = new System.Drawing.Size(75, 23);
            this.btnNewMap.TabIndex = 4;
            this.btnNewMap.Text = "New Map";
            this.btnNewMap.UseVisualStyleBackColor = true;
            this.btnNewMap.Click += new System.EventHandler(this.btnNewMap_Click);
            // 
            // cmbLevel
            // 
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(1485, 198);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(302, 21);
            this.cmbLevel.TabIndex = 5;
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1483, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Level:";
            // 
            // btnSetLevel
            // 
            this.btnSetLevel.Enabled = false;
            this.btnSetLevel.Location = new System.Drawing.Point(1485, 225);
            this.btnSetLevel.Name = "btnSetLevel";
            this.btnSetLevel.Size = new System.Drawing.Size(75, 23);
            this.btnSetLevel.TabIndex = 7;
            this.btnSetLevel.Text = "Set Level";
            this.btnSetLevel.UseVisualStyleBackColor = true;
            this.btnSetLevel.Click += new System.EventHandler(this.btnSetLevel_Click);
            // 
            // btnMoveMapUp
            // 
            this.btnMoveMapUp.Location = new System.Drawing.Point(1486, 341);
            this.btnMoveMapUp.Name = "btnMoveMapUp";
            this.btnMoveMapUp.Size = new System.Drawing.Size(75, 23);
            this.btnMoveMapUp.TabIndex = 8;
            this.btnMoveMapUp.Text = "Up";
            this.btnMoveMapUp.UseVisualStyleBackColor = true;
            this.btnMoveMapUp.Click += new System.EventHandler(this.btnMoveMapUp_Click);
            // 
            // btnMoveMapDown
            // 
            this.btnMoveMapDown.Location = new System.Drawing.Point(1486, 370);
            this.btnMoveMapDown.Name = "btnMoveMapDown";
            this.btnMoveMapDown.Size = new System.Drawing.Size(75, 23);
            this.btnMoveMapDown.TabIndex = 9;
            this.btnMoveMapDown.Text = "Down";
            this.btnMoveMapDown.UseVisualStyleBackColor = true;
            this.btnMoveMapDown.Click += new System.EventHandler(this.btnMoveMapDown_Click);
            // 
            // btnMoveMapLeft
            // 
            this.btnMoveMapLeft.Location = new System.Drawing.Point(1486, 399);
            this.btnMoveMapLeft.Name = "btnMoveMapLeft";
            this.btnMoveMapLeft.Size = new System.Drawing.Size(75, 23);
            this.btnMoveMapLeft.TabIndex = 10;
            this.btnMoveMapLeft.Text = "Left";
            this.btnMoveMapLeft.UseVisualStyleBackColor = true;
            this.btnMoveMapLeft.Click += new System.EventHandler(this.btnMoveMapLeft_Click);
            // 
            // btnMoveMapRight
            // 
            this.btnMoveMapRight.Location = new System.Drawing.Point(1486, 428);
            this.btnMoveMapRight.Name = "btnMoveMapRight";
            this.btnMoveMapRight.Size = new System.Drawing.Size(75, 23);
            this.btnMoveMapRight.TabIndex = 11;
            this.btnMoveMapRight.Text = "Right";
            this.btnMoveMapRight.UseVisualStyleBackColor = true;
            this.btnMoveMapRight.Click += new System.EventHandler(this.btnMoveMapRight_Click);
            // 
            // btnClearLevel
            // 
            this.btnClearLevel.Location = new System.Drawing.Point(1485, 293);
            this.btnClearLevel.Name = "btnClearLevel";
            this.btnClearLevel.Size = new System.Drawing.Size(75, 23);
            this.btnClearLevel.TabIndex = 12;
            this.btnClearLevel.Text = "Clear";
            this.btnClearLevel.UseVisualStyleBackColor = true;
            this.btnClearLevel.Click += new System.EventHandler(this.btnClearLevel_Click);
            // 
            // txtMapName
            // 
            this.txtMapName.Location = new System.Drawing.Point(1485, 50);
            this.txtMapName.Name = "txtMapName";
            this.txtMapName.Size = new System.Drawing.Size(302, 20);
            this.txtMapName.TabIndex = 13;
            this.txtMapName.Enter += new System.EventHandler(this.txtMapName_Enter);
            this.txtMapName.Leave += new System.EventHandler(this.txtMapName_Leave);
            // 
            // btnRenameMap
            // 
            this.btnRenameMap.Location = new System.Drawing.Point(1565, 80);
            this.btnRenameMap.Name = "btnRenameMap";
            this.btnRenameMap.Size = new System.Drawing.Size(75, 23);
            this.btnRenameMap.TabIndex = 14;
            this.btnRenameMap.Text = "Rename";
            this.btnRenameMap.UseVisualStyleBackColor = true;
            this.btnRenameMap.Click += new System.EventHandler(this.btnRenameMap_Click);
            // 
            // btnDeleteMap
            // 
            this.btnDeleteMap.Location = new System.Drawing.Point(1646, 80);
            this.btnDeleteMap.Name = "btnDeleteMap";
            this.btnDeleteMap.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteMap.TabIndex = 15;
            this.btnDeleteMap.Text = "Delete";
            this.btnDeleteMap.UseVisualStyleBackColor = true;
            this.btnDeleteMap.Click += new System.EventHandler(this.btnDeleteMap_Click);
            // 
            // MapEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDeleteMap);
            this.Controls.Add(this.btnRenameMap);
            this.Controls.Add(this.txtMapName);
            this.Controls.Add(this.btnClearLevel);
            this.Controls.Add(this.btnMoveMapRight);
            this.Controls.Add(this.btnMoveMapLeft);
            this.Controls.Add(this.btnMoveMapDown);
            this.Controls.Add(this.btnMoveMapUp);
            this.Controls.Add(this.btnSetLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbLevel);
            this.Controls.Add(this.btnNewMap);
            this.Controls.Add(this.cmbMaps);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "MapEditor";
            this.Size = new System.Drawing.Size(1808, 946);
            this.Load += new System.EventHandler(this.MapEditor_Load);
            ((System.ComponentModel.ISupportInitialize) (this.picLevelMap)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picLevelMap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMaps;
        private System.Windows.Forms.Button btnNewMap;
        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSetLevel;
        private System.Windows.Forms.Button btnMoveMapUp;
        private System.Windows.Forms.Button btnMoveMapDown;
        private System.Windows.Forms.Button btnMoveMapLeft;
        private System.Windows.Forms.Button btnMoveMapRight;
        private System.Windows.Forms.Button btnClearLevel;
        private System.Windows.Forms.TextBox txtMapName;
        private System.Windows.Forms.Button btnRenameMap;
        private System.Windows.Forms.Button btnDeleteMap;
    }
}
