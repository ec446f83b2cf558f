namespace Plus4GameEditor
{
    partial class LevelEditor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LevelEditor));
            this.cmbCharTypes = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.chbShowGrid = new System.Windows.Forms.CheckBox();
            this.picLevel = new System.Windows.Forms.PictureBox();
            this.picCharacter = new System.Windows.Forms.PictureBox();
            this.tabTileAndShapes = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnOpenScreenShotWindow = new System.Windows.Forms.Button();
            this.rbtDrawMode = new System.Windows.Forms.RadioButton();
            this.rbtSelectionMode = new System.Windows.Forms.RadioButton();
            this.btnMoveTileRight = new System.Windows.Forms.Button();
            this.btnMoveTileLeft = new System.Windows.Forms.Button();
            this.btnMoveTileDown = new System.Windows.Forms.Button();
            this.btnMoveTileUp = new System.Windows.Forms.Button();
            this.picTileChar = new System.Windows.Forms.PictureBox();
            this.picPlus4Colors = new System.Windows.Forms.PictureBox();
            this.picTileColor = new System.Windows.Forms.PictureBox();
            this.tileSetControl = new Plus4GameEditor.TileSetControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnStoreAnimCharData = new System.Windows.Forms.Button();
            this.btnSetAnimCharChar = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAnimCharCharNum = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAnimCharAnimSpeed = new System.Windows.Forms.TextBox();
            this.btnDeleteAnimChar = new System.Windows.Forms.Button();
            this.btnAddAnimChar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picAnimChars = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picAnimCharSet = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSetRespawnPointAnimSpeed = new System.Windows.Forms.Button();
            this.txtRespawnPointAnimSpeed = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnAddRespawnPointChar = new System.Windows.Forms.Button();
            this.btnDelRespawnPointChar = new System.Windows.Forms.Button();
            this.picRespawnPointCharacters = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picCrumblingFloorCharacters = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picShapeSet = new System.Windows.Forms.PictureBox();
            this.btnSetGameElevator = new System.Windows.Forms.Button();
            this.picGameElevator = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbElevatorInitDirection = new System.Windows.Forms.ComboBox();
            this.btnAddHorizontalElevator = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnStoreElevatorData = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAddVerticalElevator = new System.Windows.Forms.Button();
            this.txtElevatorInitPos = new System.Windows.Forms.TextBox();
            this.txtElevatorX1 = new System.Windows.Forms.TextBox();
            this.btnDeleteElevator = new System.Windows.Forms.Button();
            this.lblElevatorX1 = new System.Windows.Forms.Label();
            this.lblElevatorY2 = new System.Windows.Forms.Label();
            this.txtElevatorY1 = new System.Windows.Forms.TextBox();
            this.txtElevatorY2 = new System.Windows.Forms.TextBox();
            this.lblElevatorY1 = new System.Windows.Forms.Label();
            this.lblElevatorX2 = new System.Windows.Forms.Label();
            this.txtElevatorX2 = new System.Windows.Forms.TextBox();
            this.lstLevelElevators = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.picColorsToShapes = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEnemyInitDirection = new System.Windows.Forms.ComboBox();
            this.chbEnemyVertical = new System.Windows.Forms.CheckBox();
            this.chbEnemyHorizontal = new System.Windows.Forms.CheckBox();
            this.rbtListEnemyVertical = new System.Windows.Forms.RadioButton();
            this.rbtListEnemyHorizontal = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBobInitPos = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAnimSpeed = new System.Windows.Forms.TextBox();
            this.chbShowMotion = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMovingSpeed = new System.Windows.Forms.TextBox();
            this.picLevelBobs = new System.Windows.Forms.PictureBox();
            this.picBobSet = new System.Windows.Forms.PictureBox();
            this.btnStoreBobData = new System.Windows.Forms.Button();
            this.btnAddBobToLevel = new System.Windows.Forms.Button();
            this.btnSetBobColor = new System.Windows.Forms.Button();
            this.btnDeleteBobFromLevel = new System.Windows.Forms.Button();
            this.picBobColor = new System.Windows.Forms.PictureBox();
            this.txtBobX1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblBobX1 = new System.Windows.Forms.Label();
            this.lblBobY2 = new System.Windows.Forms.Label();
            this.txtBobY1 = new System.Windows.Forms.TextBox();
            this.txtBobY2 = new System.Windows.Forms.TextBox();
            this.lblBobY1 = new System.Windows.Forms.Label();
            this.lblBobX2 = new System.Windows.Forms.Label();
            this.txtBobX2 = new System.Windows.Forms.TextBox();
            this.btnSetForeColor = new System.Windows.Forms.Button();
            this.picForeColor = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnAddNewLevel = new System.Windows.Forms.Button();
            this.txtLevelName = new System.Windows.Forms.TextBox();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDeleteLevel = new System.Windows.Forms.Button();
            this.btnCharCopy = new System.Windows.Forms.Button();
            this.btnCharPaste = new System.Windows.Forms.Button();
            this.btnCharClear = new System.Windows.Forms.Button();
            this.btnCharUp = new System.Windows.Forms.Button();
            this.btnCharDown = new System.Windows.Forms.Button();
            this.cmbSubTypes = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnCharRight = new System.Windows.Forms.Button();
            this.btnCharLeft = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnPasteLevel = new System.Windows.Forms.Button();
            this.btnCopyLevel = new System.Windows.Forms.Button();
            this.btnMoveLevelDown = new System.Windows.Forms.Button();
            this.btnMoveLevelUp = new System.Windows.Forms.Button();
            this.lstLevels = new System.Windows.Forms.ListBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnFromTempToJump = new System.Windows.Forms.Button();
            this.btnFromSelfToTemp = new System.Windows.Forms.Button();
            this.txtDoorTempData = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtDoorJumpData = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtDoorSelfData = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblCharCode = new System.Windows.Forms.Label();
            this.tlpToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chbShowHero = new System.Windows.Forms.CheckBox();
            this.btnSetStartPosition = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.txtHeroStartYPos = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtHeroStartXPos = new System.Windows.Forms.TextBox();
            this.chbShowCharType = new System.Windows.Forms.CheckBox();
            this.charSetControl = new Plus4GameEditor.CharSetControl();
            ((System.ComponentModel.ISupportInitialize)(this.picLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharacter)).BeginInit();
            this.tabTileAndShapes.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTileChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlus4Colors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTileColor)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimChars)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharSet)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRespawnPointCharacters)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCrumblingFloorCharacters)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShapeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGameElevator)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColorsToShapes)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelBobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbCharTypes
            // 
            this.cmbCharTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharTypes.FormattingEnabled = true;
            this.cmbCharTypes.Location = new System.Drawing.Point(188, 211);
            this.cmbCharTypes.Name = "cmbCharTypes";
            this.cmbCharTypes.Size = new System.Drawing.Size(121, 21);
            this.cmbCharTypes.TabIndex = 22;
            this.cmbCharTypes.TabStop = false;
            this.cmbCharTypes.SelectedIndexChanged += new System.EventHandler(this.cmbCharTypes_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Char type:";
            // 
            // btnBackColor
            // 
            this.btnBackColor.Location = new System.Drawing.Point(880, 209);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(96, 23);
            this.btnBackColor.TabIndex = 20;
            this.btnBackColor.TabStop = false;
            this.btnBackColor.Text = "Set backcolor";
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // chbShowGrid
            // 
            this.chbShowGrid.AutoSize = true;
            this.chbShowGrid.Location = new System.Drawing.Point(632, 213);
            this.chbShowGrid.Name = "chbShowGrid";
            this.chbShowGrid.Size = new System.Drawing.Size(73, 17);
            this.chbShowGrid.TabIndex = 17;
            this.chbShowGrid.TabStop = false;
            this.chbShowGrid.Text = "Show grid";
            this.chbShowGrid.UseVisualStyleBackColor = true;
            this.chbShowGrid.CheckedChanged += new System.EventHandler(this.chbShowGrid_CheckedChanged);
            // 
            // picLevel
            // 
            this.picLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLevel.Location = new System.Drawing.Point(13, 239);
            this.picLevel.Name = "picLevel";
            this.picLevel.Size = new System.Drawing.Size(962, 530);
            this.picLevel.TabIndex = 13;
            this.picLevel.TabStop = false;
            this.picLevel.Paint += new System.Windows.Forms.PaintEventHandler(this.picLevel_Paint);
            this.picLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLevel_MouseDown);
            this.picLevel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picLevel_MouseMove);
            // 
            // picCharacter
            // 
            this.picCharacter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCharacter.Location = new System.Drawing.Point(785, 8);
            this.picCharacter.Name = "picCharacter";
            this.picCharacter.Size = new System.Drawing.Size(194, 194);
            this.picCharacter.TabIndex = 15;
            this.picCharacter.TabStop = false;
            this.picCharacter.Paint += new System.Windows.Forms.PaintEventHandler(this.picCharacter_Paint);
            this.picCharacter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCharacter_MouseDown);
            this.picCharacter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCharacter_MouseMove);
            this.picCharacter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCharacter_MouseUp);
            // 
            // tabTileAndShapes
            // 
            this.tabTileAndShapes.Controls.Add(this.tabPage4);
            this.tabTileAndShapes.Controls.Add(this.tabPage2);
            this.tabTileAndShapes.Location = new System.Drawing.Point(1020, 8);
            this.tabTileAndShapes.Name = "tabTileAndShapes";
            this.tabTileAndShapes.SelectedIndex = 0;
            this.tabTileAndShapes.Size = new System.Drawing.Size(756, 933);
            this.tabTileAndShapes.TabIndex = 26;
            this.tabTileAndShapes.SelectedIndexChanged += new System.EventHandler(this.tabTileAndShapes_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnOpenScreenShotWindow);
            this.tabPage4.Controls.Add(this.rbtDrawMode);
            this.tabPage4.Controls.Add(this.rbtSelectionMode);
            this.tabPage4.Controls.Add(this.btnMoveTileRight);
            this.tabPage4.Controls.Add(this.btnMoveTileLeft);
            this.tabPage4.Controls.Add(this.btnMoveTileDown);
            this.tabPage4.Controls.Add(this.btnMoveTileUp);
            this.tabPage4.Controls.Add(this.picTileChar);
            this.tabPage4.Controls.Add(this.picPlus4Colors);
            this.tabPage4.Controls.Add(this.picTileColor);
            this.tabPage4.Controls.Add(this.tileSetControl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(748, 907);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Tiles";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnOpenScreenShotWindow
            // 
            this.btnOpenScreenShotWindow.Location = new System.Drawing.Point(463, 839);
            this.btnOpenScreenShotWindow.Name = "btnOpenScreenShotWindow";
            this.btnOpenScreenShotWindow.Size = new System.Drawing.Size(258, 23);
            this.btnOpenScreenShotWindow.TabIndex = 51;
            this.btnOpenScreenShotWindow.Text = "Screenshot window";
            this.btnOpenScreenShotWindow.UseVisualStyleBackColor = true;
            this.btnOpenScreenShotWindow.Click += new System.EventHandler(this.btnOpenScreenShotWindow_Click);
            // 
            // rbtDrawMode
            // 
            this.rbtDrawMode.AutoSize = true;
            this.rbtDrawMode.Checked = true;
            this.rbtDrawMode.Location = new System.Drawing.Point(463, 219);
            this.rbtDrawMode.Name = "rbtDrawMode";
            this.rbtDrawMode.Size = new System.Drawing.Size(79, 17);
            this.rbtDrawMode.TabIndex = 50;
            this.rbtDrawMode.TabStop = true;
            this.rbtDrawMode.Text = "Draw mode";
            this.rbtDrawMode.UseVisualStyleBackColor = true;
            this.rbtDrawMode.CheckedChanged += new System.EventHandler(this.rbtDrawMode_CheckedChanged);
            // 
            // rbtSelectionMode
            // 
            this.rbtSelectionMode.AutoSize = true;
            this.rbtSelectionMode.Location = new System.Drawing.Point(463, 242);
            this.rbtSelectionMode.Name = "rbtSelectionMode";
            this.rbtSelectionMode.Size = new System.Drawing.Size(98, 17);
            this.rbtSelectionMode.TabIndex = 49;
            this.rbtSelectionMode.Text = "Selection mode";
            this.rbtSelectionMode.UseVisualStyleBackColor = true;
            this.rbtSelectionMode.CheckedChanged += new System.EventHandler(this.rbtSelectionMode_CheckedChanged);
            // 
            // btnMoveTileRight
            // 
            this.btnMoveTileRight.FlatAppearance.BorderSize = 0;
            this.btnMoveTileRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTileRight.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveTileRight.Image")));
            this.btnMoveTileRight.Location = new System.Drawing.Point(414, 137);
            this.btnMoveTileRight.Name = "btnMoveTileRight";
            this.btnMoveTileRight.Size = new System.Drawing.Size(43, 36);
            this.btnMoveTileRight.TabIndex = 48;
            this.tlpToolTip.SetToolTip(this.btnMoveTileRight, "Move right");
            this.btnMoveTileRight.UseVisualStyleBackColor = true;
            this.btnMoveTileRight.Click += new System.EventHandler(this.btnMoveTileRight_Click);
            // 
            // btnMoveTileLeft
            // 
            this.btnMoveTileLeft.FlatAppearance.BorderSize = 0;
            this.btnMoveTileLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTileLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveTileLeft.Image")));
            this.btnMoveTileLeft.Location = new System.Drawing.Point(414, 95);
            this.btnMoveTileLeft.Name = "btnMoveTileLeft";
            this.btnMoveTileLeft.Size = new System.Drawing.Size(43, 36);
            this.btnMoveTileLeft.TabIndex = 47;
            this.tlpToolTip.SetToolTip(this.btnMoveTileLeft, "Move left");
            this.btnMoveTileLeft.UseVisualStyleBackColor = true;
            this.btnMoveTileLeft.Click += new System.EventHandler(this.btnMoveTileLeft_Click);
            // 
            // btnMoveTileDown
            // 
            this.btnMoveTileDown.FlatAppearance.BorderSize = 0;
            this.btnMoveTileDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTileDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveTileDown.Image")));
            this.btnMoveTileDown.Location = new System.Drawing.Point(414, 53);
            this.btnMoveTileDown.Name = "btnMoveTileDown";
            this.btnMoveTileDown.Size = new System.Drawing.Size(43, 36);
            this.btnMoveTileDown.TabIndex = 46;
            this.tlpToolTip.SetToolTip(this.btnMoveTileDown, "Move down");
            this.btnMoveTileDown.UseVisualStyleBackColor = true;
            this.btnMoveTileDown.Click += new System.EventHandler(this.btnMoveTileDown_Click);
            // 
            // btnMoveTileUp
            // 
            this.btnMoveTileUp.FlatAppearance.BorderSize = 0;
            this.btnMoveTileUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTileUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveTileUp.Image")));
            this.btnMoveTileUp.Location = new System.Drawing.Point(414, 11);
            this.btnMoveTileUp.Name = "btnMoveTileUp";
            this.btnMoveTileUp.Size = new System.Drawing.Size(43, 36);
            this.btnMoveTileUp.TabIndex = 45;
            this.tlpToolTip.SetToolTip(this.btnMoveTileUp, "Move up");
            this.btnMoveTileUp.UseVisualStyleBackColor = true;
            this.btnMoveTileUp.Click += new System.EventHandler(this.btnMoveTileUp_Click);
            // 
            // picTileChar
            // 
            this.picTileChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTileChar.Location = new System.Drawing.Point(463, 12);
            this.picTileChar.Name = "picTileChar";
            this.picTileChar.Size = new System.Drawing.Size(194, 194);
            this.picTileChar.TabIndex = 42;
            this.picTileChar.TabStop = false;
            this.picTileChar.Paint += new System.Windows.Forms.PaintEventHandler(this.picTileChar_Paint);
            this.picTileChar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTileChar_MouseDown);
            // 
            // picPlus4Colors
            // 
            this.picPlus4Colors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPlus4Colors.Location = new System.Drawing.Point(463, 487);
            this.picPlus4Colors.Name = "picPlus4Colors";
            this.picPlus4Colors.Size = new System.Drawing.Size(258, 322);
            this.picPlus4Colors.TabIndex = 43;
            this.picPlus4Colors.TabStop = false;
            this.picPlus4Colors.Paint += new System.Windows.Forms.PaintEventHandler(this.picPlus4Colors_Paint);
            this.picPlus4Colors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPlus4Colors_MouseDown);
            // 
            // picTileColor
            // 
            this.picTileColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTileColor.Location = new System.Drawing.Point(463, 274);
            this.picTileColor.Name = "picTileColor";
            this.picTileColor.Size = new System.Drawing.Size(194, 194);
            this.picTileColor.TabIndex = 44;
            this.picTileColor.TabStop = false;
            this.picTileColor.Paint += new System.Windows.Forms.PaintEventHandler(this.picTileColor_Paint);
            this.picTileColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTileColor_MouseDown);
            this.picTileColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picTileColor_MouseMove);
            // 
            // tileSetControl
            // 
            this.tileSetControl.AutoScroll = true;
            this.tileSetControl.GameData = null;
            this.tileSetControl.Location = new System.Drawing.Point(5, 11);
            this.tileSetControl.Name = "tileSetControl";
            this.tileSetControl.SelectedLevel = 0;
            this.tileSetControl.Size = new System.Drawing.Size(403, 886);
            this.tileSetControl.TabIndex = 0;
            this.tileSetControl.Changed += new System.EventHandler(this.tileSetControl_Changed);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(748, 907);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Shapes";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnStoreAnimCharData);
            this.groupBox7.Controls.Add(this.btnSetAnimCharChar);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.txtAnimCharCharNum);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.txtAnimCharAnimSpeed);
            this.groupBox7.Controls.Add(this.btnDeleteAnimChar);
            this.groupBox7.Controls.Add(this.btnAddAnimChar);
            this.groupBox7.Controls.Add(this.panel3);
            this.groupBox7.Controls.Add(this.panel2);
            this.groupBox7.Location = new System.Drawing.Point(6, 636);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(370, 227);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Animating characters";
            // 
            // btnStoreAnimCharData
            // 
            this.btnStoreAnimCharData.Enabled = false;
            this.btnStoreAnimCharData.Location = new System.Drawing.Point(14, 122);
            this.btnStoreAnimCharData.Name = "btnStoreAnimCharData";
            this.btnStoreAnimCharData.Size = new System.Drawing.Size(114, 23);
            this.btnStoreAnimCharData.TabIndex = 30;
            this.btnStoreAnimCharData.Text = "Store data";
            this.btnStoreAnimCharData.UseVisualStyleBackColor = true;
            this.btnStoreAnimCharData.Click += new System.EventHandler(this.btnStoreAnimCharData_Click);
            // 
            // btnSetAnimCharChar
            // 
            this.btnSetAnimCharChar.Enabled = false;
            this.btnSetAnimCharChar.Location = new System.Drawing.Point(100, 71);
            this.btnSetAnimCharChar.Name = "btnSetAnimCharChar";
            this.btnSetAnimCharChar.Size = new System.Drawing.Size(29, 22);
            this.btnSetAnimCharChar.TabIndex = 32;
            this.btnSetAnimCharChar.Text = "<";
            this.btnSetAnimCharChar.UseVisualStyleBackColor = true;
            this.btnSetAnimCharChar.Click += new System.EventHandler(this.btnSetAnimCharChar_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "Char num:";
            // 
            // txtAnimCharCharNum
            // 
            this.txtAnimCharCharNum.Location = new System.Drawing.Point(14, 72);
            this.txtAnimCharCharNum.Name = "txtAnimCharCharNum";
            this.txtAnimCharCharNum.ReadOnly = true;
            this.txtAnimCharCharNum.Size = new System.Drawing.Size(83, 20);
            this.txtAnimCharCharNum.TabIndex = 30;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 29;
            this.label21.Text = "Anim speed:";
            // 
            // txtAnimCharAnimSpeed
            // 
            this.txtAnimCharAnimSpeed.Location = new System.Drawing.Point(14, 33);
            this.txtAnimCharAnimSpeed.Name = "txtAnimCharAnimSpeed";
            this.txtAnimCharAnimSpeed.Size = new System.Drawing.Size(114, 20);
            this.txtAnimCharAnimSpeed.TabIndex = 28;
            this.txtAnimCharAnimSpeed.Enter += new System.EventHandler(this.txtAnimCharAnimSpeed_Enter);
            this.txtAnimCharAnimSpeed.Leave += new System.EventHandler(this.txtAnimCharAnimSpeed_Leave);
            // 
            // btnDeleteAnimChar
            // 
            this.btnDeleteAnimChar.Enabled = false;
            this.btnDeleteAnimChar.Location = new System.Drawing.Point(236, 114);
            this.btnDeleteAnimChar.Name = "btnDeleteAnimChar";
            this.btnDeleteAnimChar.Size = new System.Drawing.Size(31, 23);
            this.btnDeleteAnimChar.TabIndex = 27;
            this.btnDeleteAnimChar.Text = "X";
            this.btnDeleteAnimChar.UseVisualStyleBackColor = true;
            this.btnDeleteAnimChar.Click += new System.EventHandler(this.btnDeleteAnimChar_Click);
            // 
            // btnAddAnimChar
            // 
            this.btnAddAnimChar.Enabled = false;
            this.btnAddAnimChar.Location = new System.Drawing.Point(236, 85);
            this.btnAddAnimChar.Name = "btnAddAnimChar";
            this.btnAddAnimChar.Size = new System.Drawing.Size(31, 23);
            this.btnAddAnimChar.TabIndex = 26;
            this.btnAddAnimChar.Text = "<";
            this.btnAddAnimChar.UseVisualStyleBackColor = true;
            this.btnAddAnimChar.Click += new System.EventHandler(this.btnAddAnimChar_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.picAnimChars);
            this.panel3.Location = new System.Drawing.Point(143, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(87, 200);
            this.panel3.TabIndex = 25;
            // 
            // picAnimChars
            // 
            this.picAnimChars.Location = new System.Drawing.Point(0, 0);
            this.picAnimChars.Name = "picAnimChars";
            this.picAnimChars.Size = new System.Drawing.Size(67, 299);
            this.picAnimChars.TabIndex = 24;
            this.picAnimChars.TabStop = false;
            this.picAnimChars.Paint += new System.Windows.Forms.PaintEventHandler(this.picAnimChars_Paint);
            this.picAnimChars.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAnimChars_MouseDown);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.picAnimCharSet);
            this.panel2.Location = new System.Drawing.Point(273, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(87, 200);
            this.panel2.TabIndex = 24;
            // 
            // picAnimCharSet
            // 
            this.picAnimCharSet.Location = new System.Drawing.Point(0, 0);
            this.picAnimCharSet.Name = "picAnimCharSet";
            this.picAnimCharSet.Size = new System.Drawing.Size(67, 299);
            this.picAnimCharSet.TabIndex = 23;
            this.picAnimCharSet.TabStop = false;
            this.picAnimCharSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picAnimCharSet_Paint);
            this.picAnimCharSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAnimCharSet_MouseDown);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSetRespawnPointAnimSpeed);
            this.groupBox6.Controls.Add(this.txtRespawnPointAnimSpeed);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.btnAddRespawnPointChar);
            this.groupBox6.Controls.Add(this.btnDelRespawnPointChar);
            this.groupBox6.Controls.Add(this.picRespawnPointCharacters);
            this.groupBox6.Location = new System.Drawing.Point(384, 636);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(332, 122);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Respawn point characters";
            // 
            // btnSetRespawnPointAnimSpeed
            // 
            this.btnSetRespawnPointAnimSpeed.Location = new System.Drawing.Point(221, 92);
            this.btnSetRespawnPointAnimSpeed.Name = "btnSetRespawnPointAnimSpeed";
            this.btnSetRespawnPointAnimSpeed.Size = new System.Drawing.Size(50, 23);
            this.btnSetRespawnPointAnimSpeed.TabIndex = 34;
            this.btnSetRespawnPointAnimSpeed.Text = "Set";
            this.btnSetRespawnPointAnimSpeed.UseVisualStyleBackColor = true;
            this.btnSetRespawnPointAnimSpeed.Click += new System.EventHandler(this.btnSetRespawnPointAnimSpeed_Click);
            // 
            // txtRespawnPointAnimSpeed
            // 
            this.txtRespawnPointAnimSpeed.Location = new System.Drawing.Point(168, 93);
            this.txtRespawnPointAnimSpeed.Name = "txtRespawnPointAnimSpeed";
            this.txtRespawnPointAnimSpeed.Size = new System.Drawing.Size(53, 20);
            this.txtRespawnPointAnimSpeed.TabIndex = 33;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(127, 96);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 13);
            this.label20.TabIndex = 32;
            this.label20.Text = "Speed:";
            // 
            // btnAddRespawnPointChar
            // 
            this.btnAddRespawnPointChar.Location = new System.Drawing.Point(9, 91);
            this.btnAddRespawnPointChar.Name = "btnAddRespawnPointChar";
            this.btnAddRespawnPointChar.Size = new System.Drawing.Size(50, 23);
            this.btnAddRespawnPointChar.TabIndex = 30;
            this.btnAddRespawnPointChar.Text = "Add";
            this.btnAddRespawnPointChar.UseVisualStyleBackColor = true;
            this.btnAddRespawnPointChar.Click += new System.EventHandler(this.btnAddRespawnPointChar_Click);
            // 
            // btnDelRespawnPointChar
            // 
            this.btnDelRespawnPointChar.Location = new System.Drawing.Point(65, 91);
            this.btnDelRespawnPointChar.Name = "btnDelRespawnPointChar";
            this.btnDelRespawnPointChar.Size = new System.Drawing.Size(50, 23);
            this.btnDelRespawnPointChar.TabIndex = 31;
            this.btnDelRespawnPointChar.Text = "Delete";
            this.btnDelRespawnPointChar.UseVisualStyleBackColor = true;
            this.btnDelRespawnPointChar.Click += new System.EventHandler(this.btnDelRespawnPointChar_Click);
            // 
            // picRespawnPointCharacters
            // 
            this.picRespawnPointCharacters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRespawnPointCharacters.Location = new System.Drawing.Point(10, 19);
            this.picRespawnPointCharacters.Name = "picRespawnPointCharacters";
            this.picRespawnPointCharacters.Size = new System.Drawing.Size(310, 67);
            this.picRespawnPointCharacters.TabIndex = 0;
            this.picRespawnPointCharacters.TabStop = false;
            this.picRespawnPointCharacters.Paint += new System.Windows.Forms.PaintEventHandler(this.picRespawnPointCharacters_Paint);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.picCrumblingFloorCharacters);
            this.groupBox5.Location = new System.Drawing.Point(384, 530);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(332, 100);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Crumbling floor characters";
            // 
            // picCrumblingFloorCharacters
            // 
            this.picCrumblingFloorCharacters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCrumblingFloorCharacters.Location = new System.Drawing.Point(10, 19);
            this.picCrumblingFloorCharacters.Name = "picCrumblingFloorCharacters";
            this.picCrumblingFloorCharacters.Size = new System.Drawing.Size(310, 67);
            this.picCrumblingFloorCharacters.TabIndex = 0;
            this.picCrumblingFloorCharacters.TabStop = false;
            this.picCrumblingFloorCharacters.Paint += new System.Windows.Forms.PaintEventHandler(this.picCrumblingFloorCharacters_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.btnSetGameElevator);
            this.groupBox4.Controls.Add(this.picGameElevator);
            this.groupBox4.Location = new System.Drawing.Point(384, 362);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(332, 166);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Elevator shape";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picShapeSet);
            this.panel1.Location = new System.Drawing.Point(180, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(90, 140);
            this.panel1.TabIndex = 24;
            // 
            // picShapeSet
            // 
            this.picShapeSet.Location = new System.Drawing.Point(1, 0);
            this.picShapeSet.Name = "picShapeSet";
            this.picShapeSet.Size = new System.Drawing.Size(67, 481);
            this.picShapeSet.TabIndex = 22;
            this.picShapeSet.TabStop = false;
            this.picShapeSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picShapeSet_Paint);
            this.picShapeSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picShapeSet_MouseDown);
            // 
            // btnSetGameElevator
            // 
            this.btnSetGameElevator.Location = new System.Drawing.Point(83, 19);
            this.btnSetGameElevator.Name = "btnSetGameElevator";
            this.btnSetGameElevator.Size = new System.Drawing.Size(36, 23);
            this.btnSetGameElevator.TabIndex = 22;
            this.btnSetGameElevator.Text = "Set";
            this.btnSetGameElevator.UseVisualStyleBackColor = true;
            this.btnSetGameElevator.Click += new System.EventHandler(this.btnSetGameElevator_Click);
            // 
            // picGameElevator
            // 
            this.picGameElevator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGameElevator.Location = new System.Drawing.Point(10, 19);
            this.picGameElevator.Name = "picGameElevator";
            this.picGameElevator.Size = new System.Drawing.Size(66, 39);
            this.picGameElevator.TabIndex = 23;
            this.picGameElevator.TabStop = false;
            this.picGameElevator.Paint += new System.Windows.Forms.PaintEventHandler(this.picGameElevator_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbElevatorInitDirection);
            this.groupBox3.Controls.Add(this.btnAddHorizontalElevator);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.btnStoreElevatorData);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.btnAddVerticalElevator);
            this.groupBox3.Controls.Add(this.txtElevatorInitPos);
            this.groupBox3.Controls.Add(this.txtElevatorX1);
            this.groupBox3.Controls.Add(this.btnDeleteElevator);
            this.groupBox3.Controls.Add(this.lblElevatorX1);
            this.groupBox3.Controls.Add(this.lblElevatorY2);
            this.groupBox3.Controls.Add(this.txtElevatorY1);
            this.groupBox3.Controls.Add(this.txtElevatorY2);
            this.groupBox3.Controls.Add(this.lblElevatorY1);
            this.groupBox3.Controls.Add(this.lblElevatorX2);
            this.groupBox3.Controls.Add(this.txtElevatorX2);
            this.groupBox3.Controls.Add(this.lstLevelElevators);
            this.groupBox3.Location = new System.Drawing.Point(6, 418);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 212);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elevators";
            // 
            // cmbElevatorInitDirection
            // 
            this.cmbElevatorInitDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElevatorInitDirection.FormattingEnabled = true;
            this.cmbElevatorInitDirection.Location = new System.Drawing.Point(85, 112);
            this.cmbElevatorInitDirection.Name = "cmbElevatorInitDirection";
            this.cmbElevatorInitDirection.Size = new System.Drawing.Size(63, 21);
            this.cmbElevatorInitDirection.TabIndex = 5;
            this.cmbElevatorInitDirection.Enter += new System.EventHandler(this.cmbElevatorInitDirection_Enter);
            this.cmbElevatorInitDirection.Leave += new System.EventHandler(this.cmbElevatorInitDirection_Leave);
            // 
            // btnAddHorizontalElevator
            // 
            this.btnAddHorizontalElevator.Location = new System.Drawing.Point(164, 149);
            this.btnAddHorizontalElevator.Name = "btnAddHorizontalElevator";
            this.btnAddHorizontalElevator.Size = new System.Drawing.Size(85, 23);
            this.btnAddHorizontalElevator.TabIndex = 30;
            this.btnAddHorizontalElevator.TabStop = false;
            this.btnAddHorizontalElevator.Text = "Add horizontal";
            this.btnAddHorizontalElevator.UseVisualStyleBackColor = true;
            this.btnAddHorizontalElevator.Click += new System.EventHandler(this.btnAddHorizontalElevator_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(83, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Init direction:";
            // 
            // btnStoreElevatorData
            // 
            this.btnStoreElevatorData.Enabled = false;
            this.btnStoreElevatorData.Location = new System.Drawing.Point(24, 164);
            this.btnStoreElevatorData.Name = "btnStoreElevatorData";
            this.btnStoreElevatorData.Size = new System.Drawing.Size(116, 23);
            this.btnStoreElevatorData.TabIndex = 22;
            this.btnStoreElevatorData.TabStop = false;
            this.btnStoreElevatorData.Text = "Store data";
            this.btnStoreElevatorData.UseVisualStyleBackColor = true;
            this.btnStoreElevatorData.Click += new System.EventHandler(this.btnStoreElevatorData_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Init position:";
            // 
            // btnAddVerticalElevator
            // 
            this.btnAddVerticalElevator.Location = new System.Drawing.Point(164, 178);
            this.btnAddVerticalElevator.Name = "btnAddVerticalElevator";
            this.btnAddVerticalElevator.Size = new System.Drawing.Size(85, 23);
            this.btnAddVerticalElevator.TabIndex = 22;
            this.btnAddVerticalElevator.TabStop = false;
            this.btnAddVerticalElevator.Text = "Add vertical";
            this.btnAddVerticalElevator.UseVisualStyleBackColor = true;
            this.btnAddVerticalElevator.Click += new System.EventHandler(this.btnAddVerticalElevator_Click);
            // 
            // txtElevatorInitPos
            // 
            this.txtElevatorInitPos.Location = new System.Drawing.Point(12, 113);
            this.txtElevatorInitPos.Name = "txtElevatorInitPos";
            this.txtElevatorInitPos.Size = new System.Drawing.Size(65, 20);
            this.txtElevatorInitPos.TabIndex = 4;
            this.txtElevatorInitPos.Enter += new System.EventHandler(this.txtElevatorInitPos_Enter);
            this.txtElevatorInitPos.Leave += new System.EventHandler(this.txtElevatorInitPos_Leave);
            // 
            // txtElevatorX1
            // 
            this.txtElevatorX1.Location = new System.Drawing.Point(12, 34);
            this.txtElevatorX1.Name = "txtElevatorX1";
            this.txtElevatorX1.Size = new System.Drawing.Size(65, 20);
            this.txtElevatorX1.TabIndex = 0;
            this.txtElevatorX1.Enter += new System.EventHandler(this.txtElevatorX1_Enter);
            this.txtElevatorX1.Leave += new System.EventHandler(this.txtElevatorX1_Leave);
            // 
            // btnDeleteElevator
            // 
            this.btnDeleteElevator.Enabled = false;
            this.btnDeleteElevator.Location = new System.Drawing.Point(261, 149);
            this.btnDeleteElevator.Name = "btnDeleteElevator";
            this.btnDeleteElevator.Size = new System.Drawing.Size(85, 52);
            this.btnDeleteElevator.TabIndex = 23;
            this.btnDeleteElevator.TabStop = false;
            this.btnDeleteElevator.Text = "Delete";
            this.btnDeleteElevator.UseVisualStyleBackColor = true;
            this.btnDeleteElevator.Click += new System.EventHandler(this.btnDeleteElevator_Click);
            // 
            // lblElevatorX1
            // 
            this.lblElevatorX1.AutoSize = true;
            this.lblElevatorX1.Location = new System.Drawing.Point(11, 18);
            this.lblElevatorX1.Name = "lblElevatorX1";
            this.lblElevatorX1.Size = new System.Drawing.Size(23, 13);
            this.lblElevatorX1.TabIndex = 13;
            this.lblElevatorX1.Text = "X1:";
            // 
            // lblElevatorY2
            // 
            this.lblElevatorY2.AutoSize = true;
            this.lblElevatorY2.Location = new System.Drawing.Point(83, 57);
            this.lblElevatorY2.Name = "lblElevatorY2";
            this.lblElevatorY2.Size = new System.Drawing.Size(23, 13);
            this.lblElevatorY2.TabIndex = 19;
            this.lblElevatorY2.Text = "Y2:";
            this.lblElevatorY2.Visible = false;
            // 
            // txtElevatorY1
            // 
            this.txtElevatorY1.Location = new System.Drawing.Point(84, 34);
            this.txtElevatorY1.Name = "txtElevatorY1";
            this.txtElevatorY1.Size = new System.Drawing.Size(65, 20);
            this.txtElevatorY1.TabIndex = 1;
            this.txtElevatorY1.Enter += new System.EventHandler(this.txtElevatorY1_Enter);
            this.txtElevatorY1.Leave += new System.EventHandler(this.txtElevatorY1_Leave);
            // 
            // txtElevatorY2
            // 
            this.txtElevatorY2.Location = new System.Drawing.Point(84, 73);
            this.txtElevatorY2.Name = "txtElevatorY2";
            this.txtElevatorY2.Size = new System.Drawing.Size(65, 20);
            this.txtElevatorY2.TabIndex = 3;
            this.txtElevatorY2.Visible = false;
            this.txtElevatorY2.Enter += new System.EventHandler(this.txtElevatorY2_Enter);
            this.txtElevatorY2.Leave += new System.EventHandler(this.txtElevatorY2_Leave);
            // 
            // lblElevatorY1
            // 
            this.lblElevatorY1.AutoSize = true;
            this.lblElevatorY1.Location = new System.Drawing.Point(84, 18);
            this.lblElevatorY1.Name = "lblElevatorY1";
            this.lblElevatorY1.Size = new System.Drawing.Size(17, 13);
            this.lblElevatorY1.TabIndex = 17;
            this.lblElevatorY1.Text = "Y:";
            // 
            // lblElevatorX2
            // 
            this.lblElevatorX2.AutoSize = true;
            this.lblElevatorX2.Location = new System.Drawing.Point(11, 57);
            this.lblElevatorX2.Name = "lblElevatorX2";
            this.lblElevatorX2.Size = new System.Drawing.Size(23, 13);
            this.lblElevatorX2.TabIndex = 18;
            this.lblElevatorX2.Text = "X2:";
            // 
            // txtElevatorX2
            // 
            this.txtElevatorX2.Location = new System.Drawing.Point(12, 73);
            this.txtElevatorX2.Name = "txtElevatorX2";
            this.txtElevatorX2.Size = new System.Drawing.Size(65, 20);
            this.txtElevatorX2.TabIndex = 2;
            this.txtElevatorX2.Enter += new System.EventHandler(this.txtElevatorX2_Enter);
            this.txtElevatorX2.Leave += new System.EventHandler(this.txtElevatorX2_Leave);
            // 
            // lstLevelElevators
            // 
            this.lstLevelElevators.FormattingEnabled = true;
            this.lstLevelElevators.Location = new System.Drawing.Point(161, 19);
            this.lstLevelElevators.Name = "lstLevelElevators";
            this.lstLevelElevators.Size = new System.Drawing.Size(193, 121);
            this.lstLevelElevators.TabIndex = 0;
            this.lstLevelElevators.TabStop = false;
            this.lstLevelElevators.SelectedIndexChanged += new System.EventHandler(this.lstLevelElevators_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.picColorsToShapes);
            this.groupBox2.Location = new System.Drawing.Point(384, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(332, 354);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Colors";
            // 
            // picColorsToShapes
            // 
            this.picColorsToShapes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picColorsToShapes.Location = new System.Drawing.Point(10, 19);
            this.picColorsToShapes.Name = "picColorsToShapes";
            this.picColorsToShapes.Size = new System.Drawing.Size(258, 322);
            this.picColorsToShapes.TabIndex = 19;
            this.picColorsToShapes.TabStop = false;
            this.picColorsToShapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picColorsToShapes_Paint);
            this.picColorsToShapes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picColorsToShapes_MouseDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbEnemyInitDirection);
            this.groupBox1.Controls.Add(this.chbEnemyVertical);
            this.groupBox1.Controls.Add(this.chbEnemyHorizontal);
            this.groupBox1.Controls.Add(this.rbtListEnemyVertical);
            this.groupBox1.Controls.Add(this.rbtListEnemyHorizontal);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtBobInitPos);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtAnimSpeed);
            this.groupBox1.Controls.Add(this.chbShowMotion);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMovingSpeed);
            this.groupBox1.Controls.Add(this.picLevelBobs);
            this.groupBox1.Controls.Add(this.picBobSet);
            this.groupBox1.Controls.Add(this.btnStoreBobData);
            this.groupBox1.Controls.Add(this.btnAddBobToLevel);
            this.groupBox1.Controls.Add(this.btnSetBobColor);
            this.groupBox1.Controls.Add(this.btnDeleteBobFromLevel);
            this.groupBox1.Controls.Add(this.picBobColor);
            this.groupBox1.Controls.Add(this.txtBobX1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblBobX1);
            this.groupBox1.Controls.Add(this.lblBobY2);
            this.groupBox1.Controls.Add(this.txtBobY1);
            this.groupBox1.Controls.Add(this.txtBobY2);
            this.groupBox1.Controls.Add(this.lblBobY1);
            this.groupBox1.Controls.Add(this.lblBobX2);
            this.groupBox1.Controls.Add(this.txtBobX2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 406);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enemies";
            // 
            // cmbEnemyInitDirection
            // 
            this.cmbEnemyInitDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnemyInitDirection.FormattingEnabled = true;
            this.cmbEnemyInitDirection.Location = new System.Drawing.Point(80, 150);
            this.cmbEnemyInitDirection.Name = "cmbEnemyInitDirection";
            this.cmbEnemyInitDirection.Size = new System.Drawing.Size(60, 21);
            this.cmbEnemyInitDirection.TabIndex = 5;
            this.cmbEnemyInitDirection.Enter += new System.EventHandler(this.cmbEnemyInitDirection_Enter);
            this.cmbEnemyInitDirection.Leave += new System.EventHandler(this.cmbEnemyInitDirection_Leave);
            // 
            // chbEnemyVertical
            // 
            this.chbEnemyVertical.AutoSize = true;
            this.chbEnemyVertical.Enabled = false;
            this.chbEnemyVertical.Location = new System.Drawing.Point(84, 22);
            this.chbEnemyVertical.Name = "chbEnemyVertical";
            this.chbEnemyVertical.Size = new System.Drawing.Size(61, 17);
            this.chbEnemyVertical.TabIndex = 31;
            this.chbEnemyVertical.Text = "Vertical";
            this.chbEnemyVertical.UseVisualStyleBackColor = true;
            // 
            // chbEnemyHorizontal
            // 
            this.chbEnemyHorizontal.AutoSize = true;
            this.chbEnemyHorizontal.Checked = true;
            this.chbEnemyHorizontal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbEnemyHorizontal.Enabled = false;
            this.chbEnemyHorizontal.Location = new System.Drawing.Point(10, 22);
            this.chbEnemyHorizontal.Name = "chbEnemyHorizontal";
            this.chbEnemyHorizontal.Size = new System.Drawing.Size(73, 17);
            this.chbEnemyHorizontal.TabIndex = 30;
            this.chbEnemyHorizontal.Text = "Horizontal";
            this.chbEnemyHorizontal.UseVisualStyleBackColor = true;
            // 
            // rbtListEnemyVertical
            // 
            this.rbtListEnemyVertical.AutoSize = true;
            this.rbtListEnemyVertical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtListEnemyVertical.Location = new System.Drawing.Point(227, 132);
            this.rbtListEnemyVertical.Name = "rbtListEnemyVertical";
            this.rbtListEnemyVertical.Size = new System.Drawing.Size(60, 17);
            this.rbtListEnemyVertical.TabIndex = 29;
            this.rbtListEnemyVertical.Text = "Vertical";
            this.rbtListEnemyVertical.UseVisualStyleBackColor = true;
            this.rbtListEnemyVertical.CheckedChanged += new System.EventHandler(this.rbtListEnemyVertical_CheckedChanged);
            // 
            // rbtListEnemyHorizontal
            // 
            this.rbtListEnemyHorizontal.AutoSize = true;
            this.rbtListEnemyHorizontal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtListEnemyHorizontal.Checked = true;
            this.rbtListEnemyHorizontal.Location = new System.Drawing.Point(215, 111);
            this.rbtListEnemyHorizontal.Name = "rbtListEnemyHorizontal";
            this.rbtListEnemyHorizontal.Size = new System.Drawing.Size(72, 17);
            this.rbtListEnemyHorizontal.TabIndex = 28;
            this.rbtListEnemyHorizontal.TabStop = true;
            this.rbtListEnemyHorizontal.Text = "Horizontal";
            this.rbtListEnemyHorizontal.UseVisualStyleBackColor = true;
            this.rbtListEnemyHorizontal.CheckedChanged += new System.EventHandler(this.rbtListEnemyHorizontal_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(77, 135);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Init direction:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Init position:";
            // 
            // txtBobInitPos
            // 
            this.txtBobInitPos.Location = new System.Drawing.Point(10, 151);
            this.txtBobInitPos.Name = "txtBobInitPos";
            this.txtBobInitPos.Size = new System.Drawing.Size(60, 20);
            this.txtBobInitPos.TabIndex = 4;
            this.txtBobInitPos.Enter += new System.EventHandler(this.txtBobInitPos_Enter);
            this.txtBobInitPos.Leave += new System.EventHandler(this.txtBobInitPos_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Anim speed (10-25):";
            // 
            // txtAnimSpeed
            // 
            this.txtAnimSpeed.Location = new System.Drawing.Point(10, 230);
            this.txtAnimSpeed.Name = "txtAnimSpeed";
            this.txtAnimSpeed.Size = new System.Drawing.Size(130, 20);
            this.txtAnimSpeed.TabIndex = 7;
            this.txtAnimSpeed.Enter += new System.EventHandler(this.txtAnimSpeed_Enter);
            this.txtAnimSpeed.Leave += new System.EventHandler(this.txtAnimSpeed_Leave);
            // 
            // chbShowMotion
            // 
            this.chbShowMotion.AutoSize = true;
            this.chbShowMotion.Location = new System.Drawing.Point(10, 373);
            this.chbShowMotion.Name = "chbShowMotion";
            this.chbShowMotion.Size = new System.Drawing.Size(87, 17);
            this.chbShowMotion.TabIndex = 19;
            this.chbShowMotion.TabStop = false;
            this.chbShowMotion.Text = "Show motion";
            this.chbShowMotion.UseVisualStyleBackColor = true;
            this.chbShowMotion.CheckedChanged += new System.EventHandler(this.chbShowMotion_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Moving speed (1-5):";
            // 
            // txtMovingSpeed
            // 
            this.txtMovingSpeed.Location = new System.Drawing.Point(10, 191);
            this.txtMovingSpeed.Name = "txtMovingSpeed";
            this.txtMovingSpeed.Size = new System.Drawing.Size(130, 20);
            this.txtMovingSpeed.TabIndex = 6;
            this.txtMovingSpeed.Enter += new System.EventHandler(this.txtMovingSpeed_Enter);
            this.txtMovingSpeed.Leave += new System.EventHandler(this.txtMovingSpeed_Leave);
            // 
            // picLevelBobs
            // 
            this.picLevelBobs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLevelBobs.Location = new System.Drawing.Point(148, 19);
            this.picLevelBobs.Name = "picLevelBobs";
            this.picLevelBobs.Size = new System.Drawing.Size(67, 371);
            this.picLevelBobs.TabIndex = 1;
            this.picLevelBobs.TabStop = false;
            this.picLevelBobs.Paint += new System.Windows.Forms.PaintEventHandler(this.picLevelBobs_Paint);
            this.picLevelBobs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLevelBobs_MouseDown);
            // 
            // picBobSet
            // 
            this.picBobSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBobSet.Location = new System.Drawing.Point(293, 19);
            this.picBobSet.Name = "picBobSet";
            this.picBobSet.Size = new System.Drawing.Size(67, 371);
            this.picBobSet.TabIndex = 0;
            this.picBobSet.TabStop = false;
            this.picBobSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picBobSet_Paint);
            this.picBobSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBobSet_MouseDown);
            // 
            // btnStoreBobData
            // 
            this.btnStoreBobData.Enabled = false;
            this.btnStoreBobData.Location = new System.Drawing.Point(10, 319);
            this.btnStoreBobData.Name = "btnStoreBobData";
            this.btnStoreBobData.Size = new System.Drawing.Size(130, 23);
            this.btnStoreBobData.TabIndex = 16;
            this.btnStoreBobData.TabStop = false;
            this.btnStoreBobData.Text = "Store data";
            this.btnStoreBobData.UseVisualStyleBackColor = true;
            this.btnStoreBobData.Click += new System.EventHandler(this.btnStoreBobData_Click);
            // 
            // btnAddBobToLevel
            // 
            this.btnAddBobToLevel.Location = new System.Drawing.Point(223, 168);
            this.btnAddBobToLevel.Name = "btnAddBobToLevel";
            this.btnAddBobToLevel.Size = new System.Drawing.Size(62, 23);
            this.btnAddBobToLevel.TabIndex = 2;
            this.btnAddBobToLevel.TabStop = false;
            this.btnAddBobToLevel.Text = "Add";
            this.btnAddBobToLevel.UseVisualStyleBackColor = true;
            this.btnAddBobToLevel.Click += new System.EventHandler(this.btnAddBobToLevel_Click);
            // 
            // btnSetBobColor
            // 
            this.btnSetBobColor.Enabled = false;
            this.btnSetBobColor.Location = new System.Drawing.Point(104, 269);
            this.btnSetBobColor.Name = "btnSetBobColor";
            this.btnSetBobColor.Size = new System.Drawing.Size(36, 23);
            this.btnSetBobColor.TabIndex = 15;
            this.btnSetBobColor.TabStop = false;
            this.btnSetBobColor.Text = "Set";
            this.btnSetBobColor.UseVisualStyleBackColor = true;
            this.btnSetBobColor.Click += new System.EventHandler(this.btnSetBobColor_Click);
            // 
            // btnDeleteBobFromLevel
            // 
            this.btnDeleteBobFromLevel.Enabled = false;
            this.btnDeleteBobFromLevel.Location = new System.Drawing.Point(223, 197);
            this.btnDeleteBobFromLevel.Name = "btnDeleteBobFromLevel";
            this.btnDeleteBobFromLevel.Size = new System.Drawing.Size(62, 23);
            this.btnDeleteBobFromLevel.TabIndex = 3;
            this.btnDeleteBobFromLevel.TabStop = false;
            this.btnDeleteBobFromLevel.Text = "Delete";
            this.btnDeleteBobFromLevel.UseVisualStyleBackColor = true;
            this.btnDeleteBobFromLevel.Click += new System.EventHandler(this.btnDeleteBobFromLevel_Click);
            // 
            // picBobColor
            // 
            this.picBobColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBobColor.Location = new System.Drawing.Point(10, 269);
            this.picBobColor.Name = "picBobColor";
            this.picBobColor.Size = new System.Drawing.Size(90, 23);
            this.picBobColor.TabIndex = 14;
            this.picBobColor.TabStop = false;
            // 
            // txtBobX1
            // 
            this.txtBobX1.Location = new System.Drawing.Point(10, 73);
            this.txtBobX1.Name = "txtBobX1";
            this.txtBobX1.Size = new System.Drawing.Size(60, 20);
            this.txtBobX1.TabIndex = 0;
            this.txtBobX1.Enter += new System.EventHandler(this.txtBobX1_Enter);
            this.txtBobX1.Leave += new System.EventHandler(this.txtBobX1_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 253);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Color:";
            // 
            // lblBobX1
            // 
            this.lblBobX1.AutoSize = true;
            this.lblBobX1.Location = new System.Drawing.Point(7, 57);
            this.lblBobX1.Name = "lblBobX1";
            this.lblBobX1.Size = new System.Drawing.Size(23, 13);
            this.lblBobX1.TabIndex = 5;
            this.lblBobX1.Text = "X1:";
            // 
            // lblBobY2
            // 
            this.lblBobY2.AutoSize = true;
            this.lblBobY2.Location = new System.Drawing.Point(77, 96);
            this.lblBobY2.Name = "lblBobY2";
            this.lblBobY2.Size = new System.Drawing.Size(23, 13);
            this.lblBobY2.TabIndex = 11;
            this.lblBobY2.Text = "Y2:";
            this.lblBobY2.Visible = false;
            // 
            // txtBobY1
            // 
            this.txtBobY1.Location = new System.Drawing.Point(80, 73);
            this.txtBobY1.Name = "txtBobY1";
            this.txtBobY1.Size = new System.Drawing.Size(60, 20);
            this.txtBobY1.TabIndex = 1;
            this.txtBobY1.Enter += new System.EventHandler(this.txtBobY1_Enter);
            this.txtBobY1.Leave += new System.EventHandler(this.txtBobY1_Leave);
            // 
            // txtBobY2
            // 
            this.txtBobY2.Location = new System.Drawing.Point(80, 112);
            this.txtBobY2.Name = "txtBobY2";
            this.txtBobY2.Size = new System.Drawing.Size(60, 20);
            this.txtBobY2.TabIndex = 3;
            this.txtBobY2.Visible = false;
            this.txtBobY2.Enter += new System.EventHandler(this.txtBobY2_Enter);
            this.txtBobY2.Leave += new System.EventHandler(this.txtBobY2_Leave);
            // 
            // lblBobY1
            // 
            this.lblBobY1.AutoSize = true;
            this.lblBobY1.Location = new System.Drawing.Point(77, 57);
            this.lblBobY1.Name = "lblBobY1";
            this.lblBobY1.Size = new System.Drawing.Size(17, 13);
            this.lblBobY1.TabIndex = 7;
            this.lblBobY1.Text = "Y:";
            // 
            // lblBobX2
            // 
            this.lblBobX2.AutoSize = true;
            this.lblBobX2.Location = new System.Drawing.Point(7, 96);
            this.lblBobX2.Name = "lblBobX2";
            this.lblBobX2.Size = new System.Drawing.Size(23, 13);
            this.lblBobX2.TabIndex = 9;
            this.lblBobX2.Text = "X2:";
            // 
            // txtBobX2
            // 
            this.txtBobX2.Location = new System.Drawing.Point(10, 112);
            this.txtBobX2.Name = "txtBobX2";
            this.txtBobX2.Size = new System.Drawing.Size(60, 20);
            this.txtBobX2.TabIndex = 2;
            this.txtBobX2.Enter += new System.EventHandler(this.txtBobX2_Enter);
            this.txtBobX2.Leave += new System.EventHandler(this.txtBobX2_Leave);
            // 
            // btnSetForeColor
            // 
            this.btnSetForeColor.Location = new System.Drawing.Point(718, 209);
            this.btnSetForeColor.Name = "btnSetForeColor";
            this.btnSetForeColor.Size = new System.Drawing.Size(83, 23);
            this.btnSetForeColor.TabIndex = 27;
            this.btnSetForeColor.TabStop = false;
            this.btnSetForeColor.Text = "Set forecolor";
            this.btnSetForeColor.UseVisualStyleBackColor = true;
            this.btnSetForeColor.Click += new System.EventHandler(this.btnSetForeColor_Click);
            // 
            // picForeColor
            // 
            this.picForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picForeColor.Location = new System.Drawing.Point(802, 210);
            this.picForeColor.Name = "picForeColor";
            this.picForeColor.Size = new System.Drawing.Size(59, 21);
            this.picForeColor.TabIndex = 28;
            this.picForeColor.TabStop = false;
            this.picForeColor.Paint += new System.Windows.Forms.PaintEventHandler(this.picForeColor_Paint);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Levels:";
            // 
            // btnAddNewLevel
            // 
            this.btnAddNewLevel.Location = new System.Drawing.Point(341, 119);
            this.btnAddNewLevel.Name = "btnAddNewLevel";
            this.btnAddNewLevel.Size = new System.Drawing.Size(70, 23);
            this.btnAddNewLevel.TabIndex = 31;
            this.btnAddNewLevel.TabStop = false;
            this.btnAddNewLevel.Text = "Add new";
            this.btnAddNewLevel.UseVisualStyleBackColor = true;
            this.btnAddNewLevel.Click += new System.EventHandler(this.btnAddNewLevel_Click);
            // 
            // txtLevelName
            // 
            this.txtLevelName.Location = new System.Drawing.Point(342, 21);
            this.txtLevelName.Name = "txtLevelName";
            this.txtLevelName.Size = new System.Drawing.Size(228, 20);
            this.txtLevelName.TabIndex = 32;
            this.txtLevelName.Enter += new System.EventHandler(this.txtLevelName_Enter);
            this.txtLevelName.Leave += new System.EventHandler(this.txtLevelName_Leave);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(341, 48);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(75, 23);
            this.btnRename.TabIndex = 34;
            this.btnRename.TabStop = false;
            this.btnRename.Text = "Rename";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDeleteLevel
            // 
            this.btnDeleteLevel.Location = new System.Drawing.Point(415, 119);
            this.btnDeleteLevel.Name = "btnDeleteLevel";
            this.btnDeleteLevel.Size = new System.Drawing.Size(70, 23);
            this.btnDeleteLevel.TabIndex = 35;
            this.btnDeleteLevel.TabStop = false;
            this.btnDeleteLevel.Text = "Delete";
            this.btnDeleteLevel.UseVisualStyleBackColor = true;
            this.btnDeleteLevel.Click += new System.EventHandler(this.btnDeleteLevel_Click);
            // 
            // btnCharCopy
            // 
            this.btnCharCopy.FlatAppearance.BorderSize = 0;
            this.btnCharCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCharCopy.Image")));
            this.btnCharCopy.Location = new System.Drawing.Point(981, 7);
            this.btnCharCopy.Name = "btnCharCopy";
            this.btnCharCopy.Size = new System.Drawing.Size(33, 33);
            this.btnCharCopy.TabIndex = 36;
            this.tlpToolTip.SetToolTip(this.btnCharCopy, "Copy");
            this.btnCharCopy.UseVisualStyleBackColor = false;
            this.btnCharCopy.Click += new System.EventHandler(this.btnCharCopy_Click);
            // 
            // btnCharPaste
            // 
            this.btnCharPaste.FlatAppearance.BorderSize = 0;
            this.btnCharPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharPaste.Image = ((System.Drawing.Image)(resources.GetObject("btnCharPaste.Image")));
            this.btnCharPaste.Location = new System.Drawing.Point(981, 42);
            this.btnCharPaste.Name = "btnCharPaste";
            this.btnCharPaste.Size = new System.Drawing.Size(33, 33);
            this.btnCharPaste.TabIndex = 37;
            this.tlpToolTip.SetToolTip(this.btnCharPaste, "Paste");
            this.btnCharPaste.UseVisualStyleBackColor = true;
            this.btnCharPaste.Click += new System.EventHandler(this.btnCharPaste_Click);
            // 
            // btnCharClear
            // 
            this.btnCharClear.FlatAppearance.BorderSize = 0;
            this.btnCharClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharClear.Image = ((System.Drawing.Image)(resources.GetObject("btnCharClear.Image")));
            this.btnCharClear.Location = new System.Drawing.Point(981, 77);
            this.btnCharClear.Name = "btnCharClear";
            this.btnCharClear.Size = new System.Drawing.Size(33, 33);
            this.btnCharClear.TabIndex = 38;
            this.tlpToolTip.SetToolTip(this.btnCharClear, "Clear");
            this.btnCharClear.UseVisualStyleBackColor = true;
            this.btnCharClear.Click += new System.EventHandler(this.btnCharClear_Click);
            // 
            // btnCharUp
            // 
            this.btnCharUp.FlatAppearance.BorderSize = 0;
            this.btnCharUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharUp.Image = ((System.Drawing.Image)(resources.GetObject("btnCharUp.Image")));
            this.btnCharUp.Location = new System.Drawing.Point(981, 112);
            this.btnCharUp.Name = "btnCharUp";
            this.btnCharUp.Size = new System.Drawing.Size(33, 33);
            this.btnCharUp.TabIndex = 39;
            this.tlpToolTip.SetToolTip(this.btnCharUp, "Shift up");
            this.btnCharUp.UseVisualStyleBackColor = true;
            this.btnCharUp.Click += new System.EventHandler(this.btnCharUp_Click);
            // 
            // btnCharDown
            // 
            this.btnCharDown.FlatAppearance.BorderSize = 0;
            this.btnCharDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharDown.Image = ((System.Drawing.Image)(resources.GetObject("btnCharDown.Image")));
            this.btnCharDown.Location = new System.Drawing.Point(981, 147);
            this.btnCharDown.Name = "btnCharDown";
            this.btnCharDown.Size = new System.Drawing.Size(33, 33);
            this.btnCharDown.TabIndex = 40;
            this.tlpToolTip.SetToolTip(this.btnCharDown, "Shift down");
            this.btnCharDown.UseVisualStyleBackColor = true;
            this.btnCharDown.Click += new System.EventHandler(this.btnCharDown_Click);
            // 
            // cmbSubTypes
            // 
            this.cmbSubTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubTypes.FormattingEnabled = true;
            this.cmbSubTypes.Location = new System.Drawing.Point(368, 210);
            this.cmbSubTypes.Name = "cmbSubTypes";
            this.cmbSubTypes.Size = new System.Drawing.Size(135, 21);
            this.cmbSubTypes.TabIndex = 42;
            this.cmbSubTypes.TabStop = false;
            this.cmbSubTypes.SelectedIndexChanged += new System.EventHandler(this.cmbSubTypes_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(318, 213);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Sub type:";
            // 
            // btnCharRight
            // 
            this.btnCharRight.FlatAppearance.BorderSize = 0;
            this.btnCharRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharRight.Image = ((System.Drawing.Image)(resources.GetObject("btnCharRight.Image")));
            this.btnCharRight.Location = new System.Drawing.Point(981, 217);
            this.btnCharRight.Name = "btnCharRight";
            this.btnCharRight.Size = new System.Drawing.Size(33, 33);
            this.btnCharRight.TabIndex = 44;
            this.tlpToolTip.SetToolTip(this.btnCharRight, "Shift right");
            this.btnCharRight.UseVisualStyleBackColor = true;
            this.btnCharRight.Click += new System.EventHandler(this.btnCharRight_Click);
            // 
            // btnCharLeft
            // 
            this.btnCharLeft.FlatAppearance.BorderSize = 0;
            this.btnCharLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnCharLeft.Image")));
            this.btnCharLeft.Location = new System.Drawing.Point(981, 182);
            this.btnCharLeft.Name = "btnCharLeft";
            this.btnCharLeft.Size = new System.Drawing.Size(33, 33);
            this.btnCharLeft.TabIndex = 43;
            this.tlpToolTip.SetToolTip(this.btnCharLeft, "Shift left");
            this.btnCharLeft.UseVisualStyleBackColor = true;
            this.btnCharLeft.Click += new System.EventHandler(this.btnCharLeft_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnPasteLevel);
            this.groupBox8.Controls.Add(this.btnCopyLevel);
            this.groupBox8.Controls.Add(this.btnMoveLevelDown);
            this.groupBox8.Controls.Add(this.btnMoveLevelUp);
            this.groupBox8.Controls.Add(this.lstLevels);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.btnAddNewLevel);
            this.groupBox8.Controls.Add(this.txtLevelName);
            this.groupBox8.Controls.Add(this.btnRename);
            this.groupBox8.Controls.Add(this.btnDeleteLevel);
            this.groupBox8.Location = new System.Drawing.Point(13, 777);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(576, 177);
            this.groupBox8.TabIndex = 45;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Level";
            // 
            // btnPasteLevel
            // 
            this.btnPasteLevel.Location = new System.Drawing.Point(489, 146);
            this.btnPasteLevel.Name = "btnPasteLevel";
            this.btnPasteLevel.Size = new System.Drawing.Size(70, 23);
            this.btnPasteLevel.TabIndex = 40;
            this.btnPasteLevel.TabStop = false;
            this.btnPasteLevel.Text = "Paste";
            this.btnPasteLevel.UseVisualStyleBackColor = true;
            this.btnPasteLevel.Click += new System.EventHandler(this.btnPasteLevel_Click);
            // 
            // btnCopyLevel
            // 
            this.btnCopyLevel.Location = new System.Drawing.Point(489, 119);
            this.btnCopyLevel.Name = "btnCopyLevel";
            this.btnCopyLevel.Size = new System.Drawing.Size(70, 23);
            this.btnCopyLevel.TabIndex = 39;
            this.btnCopyLevel.TabStop = false;
            this.btnCopyLevel.Text = "Copy";
            this.btnCopyLevel.UseVisualStyleBackColor = true;
            this.btnCopyLevel.Click += new System.EventHandler(this.btnCopyLevel_Click);
            // 
            // btnMoveLevelDown
            // 
            this.btnMoveLevelDown.Location = new System.Drawing.Point(415, 146);
            this.btnMoveLevelDown.Name = "btnMoveLevelDown";
            this.btnMoveLevelDown.Size = new System.Drawing.Size(70, 23);
            this.btnMoveLevelDown.TabIndex = 38;
            this.btnMoveLevelDown.TabStop = false;
            this.btnMoveLevelDown.Text = "Move Down";
            this.btnMoveLevelDown.UseVisualStyleBackColor = true;
            this.btnMoveLevelDown.Click += new System.EventHandler(this.btnMoveLevelDown_Click);
            // 
            // btnMoveLevelUp
            // 
            this.btnMoveLevelUp.Location = new System.Drawing.Point(341, 146);
            this.btnMoveLevelUp.Name = "btnMoveLevelUp";
            this.btnMoveLevelUp.Size = new System.Drawing.Size(70, 23);
            this.btnMoveLevelUp.TabIndex = 37;
            this.btnMoveLevelUp.TabStop = false;
            this.btnMoveLevelUp.Text = "Move Up";
            this.btnMoveLevelUp.UseVisualStyleBackColor = true;
            this.btnMoveLevelUp.Click += new System.EventHandler(this.btnMoveLevelUp_Click);
            // 
            // lstLevels
            // 
            this.lstLevels.FormattingEnabled = true;
            this.lstLevels.Location = new System.Drawing.Point(55, 21);
            this.lstLevels.Name = "lstLevels";
            this.lstLevels.Size = new System.Drawing.Size(282, 147);
            this.lstLevels.TabIndex = 36;
            this.lstLevels.TabStop = false;
            this.lstLevels.SelectedIndexChanged += new System.EventHandler(this.lstLevels_SelectedIndexChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnFromTempToJump);
            this.groupBox9.Controls.Add(this.btnFromSelfToTemp);
            this.groupBox9.Controls.Add(this.txtDoorTempData);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.txtDoorJumpData);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtDoorSelfData);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Location = new System.Drawing.Point(722, 777);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(253, 177);
            this.groupBox9.TabIndex = 46;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Door";
            // 
            // btnFromTempToJump
            // 
            this.btnFromTempToJump.Location = new System.Drawing.Point(158, 74);
            this.btnFromTempToJump.Name = "btnFromTempToJump";
            this.btnFromTempToJump.Size = new System.Drawing.Size(82, 62);
            this.btnFromTempToJump.TabIndex = 7;
            this.btnFromTempToJump.Text = "From Temp To Jump";
            this.btnFromTempToJump.UseVisualStyleBackColor = true;
            this.btnFromTempToJump.Click += new System.EventHandler(this.btnFromTempToJump_Click);
            // 
            // btnFromSelfToTemp
            // 
            this.btnFromSelfToTemp.Location = new System.Drawing.Point(67, 75);
            this.btnFromSelfToTemp.Name = "btnFromSelfToTemp";
            this.btnFromSelfToTemp.Size = new System.Drawing.Size(82, 62);
            this.btnFromSelfToTemp.TabIndex = 6;
            this.btnFromSelfToTemp.Text = "From Self To Temp";
            this.btnFromSelfToTemp.UseVisualStyleBackColor = true;
            this.btnFromSelfToTemp.Click += new System.EventHandler(this.btnFromSelfToTemp_Click);
            // 
            // txtDoorTempData
            // 
            this.txtDoorTempData.Location = new System.Drawing.Point(68, 144);
            this.txtDoorTempData.Name = "txtDoorTempData";
            this.txtDoorTempData.ReadOnly = true;
            this.txtDoorTempData.Size = new System.Drawing.Size(171, 20);
            this.txtDoorTempData.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 147);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "Temp data";
            // 
            // txtDoorJumpData
            // 
            this.txtDoorJumpData.Location = new System.Drawing.Point(68, 47);
            this.txtDoorJumpData.Name = "txtDoorJumpData";
            this.txtDoorJumpData.ReadOnly = true;
            this.txtDoorJumpData.Size = new System.Drawing.Size(171, 20);
            this.txtDoorJumpData.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Jump data";
            // 
            // txtDoorSelfData
            // 
            this.txtDoorSelfData.Location = new System.Drawing.Point(68, 20);
            this.txtDoorSelfData.Name = "txtDoorSelfData";
            this.txtDoorSelfData.ReadOnly = true;
            this.txtDoorSelfData.Size = new System.Drawing.Size(171, 20);
            this.txtDoorSelfData.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Self data";
            // 
            // lblCharCode
            // 
            this.lblCharCode.AutoSize = true;
            this.lblCharCode.Location = new System.Drawing.Point(10, 214);
            this.lblCharCode.Name = "lblCharCode";
            this.lblCharCode.Size = new System.Drawing.Size(59, 13);
            this.lblCharCode.TabIndex = 47;
            this.lblCharCode.Text = "Char code:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chbShowHero);
            this.groupBox11.Controls.Add(this.btnSetStartPosition);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.txtHeroStartYPos);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.txtHeroStartXPos);
            this.groupBox11.Location = new System.Drawing.Point(595, 777);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(121, 177);
            this.groupBox11.TabIndex = 49;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Hero start position";
            // 
            // chbShowHero
            // 
            this.chbShowHero.AutoSize = true;
            this.chbShowHero.Checked = true;
            this.chbShowHero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowHero.Location = new System.Drawing.Point(9, 147);
            this.chbShowHero.Name = "chbShowHero";
            this.chbShowHero.Size = new System.Drawing.Size(77, 17);
            this.chbShowHero.TabIndex = 5;
            this.chbShowHero.TabStop = false;
            this.chbShowHero.Text = "Show hero";
            this.chbShowHero.UseVisualStyleBackColor = true;
            this.chbShowHero.CheckedChanged += new System.EventHandler(this.chbShowHero_CheckedChanged);
            // 
            // btnSetStartPosition
            // 
            this.btnSetStartPosition.Location = new System.Drawing.Point(8, 113);
            this.btnSetStartPosition.Name = "btnSetStartPosition";
            this.btnSetStartPosition.Size = new System.Drawing.Size(77, 23);
            this.btnSetStartPosition.TabIndex = 4;
            this.btnSetStartPosition.TabStop = false;
            this.btnSetStartPosition.Text = "Set";
            this.btnSetStartPosition.UseVisualStyleBackColor = true;
            this.btnSetStartPosition.Click += new System.EventHandler(this.btnSetStartPosition_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "YPos:";
            // 
            // txtHeroStartYPos
            // 
            this.txtHeroStartYPos.Location = new System.Drawing.Point(9, 78);
            this.txtHeroStartYPos.Name = "txtHeroStartYPos";
            this.txtHeroStartYPos.Size = new System.Drawing.Size(75, 20);
            this.txtHeroStartYPos.TabIndex = 1;
            this.txtHeroStartYPos.Enter += new System.EventHandler(this.txtHeroStartYPos_Enter);
            this.txtHeroStartYPos.Leave += new System.EventHandler(this.txtHeroStartYPos_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "XPos:";
            // 
            // txtHeroStartXPos
            // 
            this.txtHeroStartXPos.Location = new System.Drawing.Point(9, 37);
            this.txtHeroStartXPos.Name = "txtHeroStartXPos";
            this.txtHeroStartXPos.Size = new System.Drawing.Size(75, 20);
            this.txtHeroStartXPos.TabIndex = 0;
            this.txtHeroStartXPos.Enter += new System.EventHandler(this.txtHeroStartXPos_Enter);
            this.txtHeroStartXPos.Leave += new System.EventHandler(this.txtHeroStartXPos_Leave);
            // 
            // chbShowCharType
            // 
            this.chbShowCharType.AutoSize = true;
            this.chbShowCharType.Location = new System.Drawing.Point(526, 213);
            this.chbShowCharType.Name = "chbShowCharType";
            this.chbShowCharType.Size = new System.Drawing.Size(100, 17);
            this.chbShowCharType.TabIndex = 50;
            this.chbShowCharType.TabStop = false;
            this.chbShowCharType.Text = "Show char type";
            this.chbShowCharType.UseVisualStyleBackColor = true;
            this.chbShowCharType.CheckedChanged += new System.EventHandler(this.chbShowCharType_CheckedChanged);
            // 
            // charSetControl
            // 
            this.charSetControl.GameData = null;
            this.charSetControl.Location = new System.Drawing.Point(13, 8);
            this.charSetControl.Name = "charSetControl";
            this.charSetControl.Size = new System.Drawing.Size(770, 194);
            this.charSetControl.TabIndex = 48;
            this.charSetControl.TabStop = false;
            this.charSetControl.Changed += new System.EventHandler(this.charSetControl_Changed);
            // 
            // LevelEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbShowCharType);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.charSetControl);
            this.Controls.Add(this.lblCharCode);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.btnCharRight);
            this.Controls.Add(this.btnCharLeft);
            this.Controls.Add(this.cmbSubTypes);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnCharDown);
            this.Controls.Add(this.btnCharUp);
            this.Controls.Add(this.btnCharClear);
            this.Controls.Add(this.btnCharPaste);
            this.Controls.Add(this.btnCharCopy);
            this.Controls.Add(this.picForeColor);
            this.Controls.Add(this.btnSetForeColor);
            this.Controls.Add(this.tabTileAndShapes);
            this.Controls.Add(this.cmbCharTypes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.chbShowGrid);
            this.Controls.Add(this.picLevel);
            this.Controls.Add(this.picCharacter);
            this.Name = "LevelEditor";
            this.Size = new System.Drawing.Size(1812, 1010);
            this.Load += new System.EventHandler(this.LevelEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharacter)).EndInit();
            this.tabTileAndShapes.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTileChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlus4Colors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTileColor)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAnimChars)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharSet)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRespawnPointCharacters)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCrumblingFloorCharacters)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picShapeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGameElevator)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColorsToShapes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLevelBobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbCharTypes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.CheckBox chbShowGrid;
        private System.Windows.Forms.PictureBox picLevel;
        private System.Windows.Forms.PictureBox picCharacter;
        private System.Windows.Forms.TabControl tabTileAndShapes;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox picBobSet;
        private System.Windows.Forms.PictureBox picLevelBobs;
        private System.Windows.Forms.Button btnDeleteBobFromLevel;
        private System.Windows.Forms.Label lblBobX1;
        private System.Windows.Forms.TextBox txtBobX1;
        private System.Windows.Forms.Button btnSetBobColor;
        private System.Windows.Forms.PictureBox picBobColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblBobY2;
        private System.Windows.Forms.TextBox txtBobY2;
        private System.Windows.Forms.Label lblBobX2;
        private System.Windows.Forms.TextBox txtBobX2;
        private System.Windows.Forms.Label lblBobY1;
        private System.Windows.Forms.TextBox txtBobY1;
        private System.Windows.Forms.Button btnStoreBobData;
        private System.Windows.Forms.Button btnAddBobToLevel;
        private System.Windows.Forms.PictureBox picColorsToShapes;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMovingSpeed;
        private System.Windows.Forms.CheckBox chbShowMotion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAnimSpeed;
        private System.Windows.Forms.PictureBox picShapeSet;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnSetGameElevator;
        private System.Windows.Forms.PictureBox picGameElevator;
        private System.Windows.Forms.ListBox lstLevelElevators;
        private System.Windows.Forms.TextBox txtElevatorX1;
        private System.Windows.Forms.Label lblElevatorX1;
        private System.Windows.Forms.Label lblElevatorY2;
        private System.Windows.Forms.TextBox txtElevatorY1;
        private System.Windows.Forms.TextBox txtElevatorY2;
        private System.Windows.Forms.Label lblElevatorY1;
        private System.Windows.Forms.Label lblElevatorX2;
        private System.Windows.Forms.TextBox txtElevatorX2;
        private System.Windows.Forms.Button btnAddVerticalElevator;
        private System.Windows.Forms.Button btnDeleteElevator;
        private System.Windows.Forms.Button btnStoreElevatorData;
        private System.Windows.Forms.Button btnSetForeColor;
        private System.Windows.Forms.PictureBox picForeColor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBobInitPos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtElevatorInitPos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAddNewLevel;
        private System.Windows.Forms.TextBox txtLevelName;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnDeleteLevel;
        private System.Windows.Forms.Button btnCharCopy;
        private System.Windows.Forms.Button btnCharPaste;
        private System.Windows.Forms.Button btnCharClear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picCrumblingFloorCharacters;
        private System.Windows.Forms.Button btnCharUp;
        private System.Windows.Forms.Button btnCharDown;
        private System.Windows.Forms.ComboBox cmbSubTypes;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnCharRight;
        private System.Windows.Forms.Button btnCharLeft;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox picRespawnPointCharacters;
        private System.Windows.Forms.Button btnAddRespawnPointChar;
        private System.Windows.Forms.Button btnDelRespawnPointChar;
        private System.Windows.Forms.Button btnSetRespawnPointAnimSpeed;
        private System.Windows.Forms.TextBox txtRespawnPointAnimSpeed;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.PictureBox picAnimCharSet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAddAnimChar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnDeleteAnimChar;
        private System.Windows.Forms.PictureBox picAnimChars;
        private System.Windows.Forms.Button btnStoreAnimCharData;
        private System.Windows.Forms.Button btnSetAnimCharChar;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtAnimCharCharNum;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAnimCharAnimSpeed;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnFromTempToJump;
        private System.Windows.Forms.Button btnFromSelfToTemp;
        private System.Windows.Forms.TextBox txtDoorTempData;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtDoorJumpData;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtDoorSelfData;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblCharCode;
        private System.Windows.Forms.ToolTip tlpToolTip;
        private System.Windows.Forms.ListBox lstLevels;
        private System.Windows.Forms.Button btnMoveLevelDown;
        private System.Windows.Forms.Button btnMoveLevelUp;
        private CharSetControl charSetControl;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txtHeroStartXPos;
        private System.Windows.Forms.Button btnSetStartPosition;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtHeroStartYPos;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chbShowHero;
        private System.Windows.Forms.TabPage tabPage4;
        private TileSetControl tileSetControl;
        private System.Windows.Forms.RadioButton rbtDrawMode;
        private System.Windows.Forms.RadioButton rbtSelectionMode;
        private System.Windows.Forms.Button btnMoveTileRight;
        private System.Windows.Forms.Button btnMoveTileLeft;
        private System.Windows.Forms.Button btnMoveTileDown;
        private System.Windows.Forms.Button btnMoveTileUp;
        private System.Windows.Forms.PictureBox picTileChar;
        private System.Windows.Forms.PictureBox picPlus4Colors;
        private System.Windows.Forms.PictureBox picTileColor;
        private System.Windows.Forms.CheckBox chbShowCharType;
        private System.Windows.Forms.RadioButton rbtListEnemyVertical;
        private System.Windows.Forms.RadioButton rbtListEnemyHorizontal;
        private System.Windows.Forms.CheckBox chbEnemyVertical;
        private System.Windows.Forms.CheckBox chbEnemyHorizontal;
        private System.Windows.Forms.ComboBox cmbEnemyInitDirection;
        private System.Windows.Forms.Button btnAddHorizontalElevator;
        private System.Windows.Forms.ComboBox cmbElevatorInitDirection;
        private System.Windows.Forms.Button btnOpenScreenShotWindow;
        private System.Windows.Forms.Button btnPasteLevel;
        private System.Windows.Forms.Button btnCopyLevel;
    }
}
