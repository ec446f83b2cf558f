namespace Plus4GameEditor
{
    partial class MiscEditor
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtSineTable = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInsertSoundEffectItem = new System.Windows.Forms.Button();
            this.cmbEffectItemVolume = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSoundType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSoundItemLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoundItemPitch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteSoundEffectItem = new System.Windows.Forms.Button();
            this.btnUpdateSoundEffectItem = new System.Windows.Forms.Button();
            this.btnNewSoundEffectItem = new System.Windows.Forms.Button();
            this.btnDeleteSoundEffect = new System.Windows.Forms.Button();
            this.btnSaveSoundEffect = new System.Windows.Forms.Button();
            this.lstSoundEffectItems = new System.Windows.Forms.ListBox();
            this.txtEffectName = new System.Windows.Forms.TextBox();
            this.lblEffectName = new System.Windows.Forms.Label();
            this.btnNewSoundEffect = new System.Windows.Forms.Button();
            this.lstSoundEffects = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSoundEffects = new System.Windows.Forms.ComboBox();
            this.lstEventSoundEffects = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtHeaderColors = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHeaderChars = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtScoreYPos = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtScoreXPos = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtKeysCount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtKeysColumnCount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKeysYPos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtKeysXPos = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtMainKeyPartsYPos = new System.Windows.Forms.TextBox();
            this.picMainKeyParts = new System.Windows.Forms.PictureBox();
            this.txtMainKeyPartsColumnCount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMainKeyPartsXPos = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetHeaderData = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSetMainExitWall = new System.Windows.Forms.Button();
            this.txtMainExitWallHeight = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMainExitWallWidth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMainExitWallYPos = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMainExitWallXPos = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMainExitWallLevel = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCreateDump = new System.Windows.Forms.Button();
            this.btnCreateCharsetDump = new System.Windows.Forms.Button();
            this.btnCreateScreenDump = new System.Windows.Forms.Button();
            this.txtFileDump = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainKeyParts)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(1004, 29);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(73, 23);
            this.btnGenerate.TabIndex = 0;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtSineTable
            // 
            this.txtSineTable.Location = new System.Drawing.Point(1004, 58);
            this.txtSineTable.Name = "txtSineTable";
            this.txtSineTable.Size = new System.Drawing.Size(249, 20);
            this.txtSineTable.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnInsertSoundEffectItem);
            this.groupBox1.Controls.Add(this.cmbEffectItemVolume);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbSoundType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSoundItemLength);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSoundItemPitch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnDeleteSoundEffectItem);
            this.groupBox1.Controls.Add(this.btnUpdateSoundEffectItem);
            this.groupBox1.Controls.Add(this.btnNewSoundEffectItem);
            this.groupBox1.Controls.Add(this.btnDeleteSoundEffect);
            this.groupBox1.Controls.Add(this.btnSaveSoundEffect);
            this.groupBox1.Controls.Add(this.lstSoundEffectItems);
            this.groupBox1.Controls.Add(this.txtEffectName);
            this.groupBox1.Controls.Add(this.lblEffectName);
            this.groupBox1.Controls.Add(this.btnNewSoundEffect);
            this.groupBox1.Controls.Add(this.lstSoundEffects);
            this.groupBox1.Location = new System.Drawing.Point(13, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(617, 285);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sound Effects";
            // 
            // btnInsertSoundEffectItem
            // 
            this.btnInsertSoundEffectItem.Enabled = false;
            this.btnInsertSoundEffectItem.Location = new System.Drawing.Point(519, 46);
            this.btnInsertSoundEffectItem.Name = "btnInsertSoundEffectItem";
            this.btnInsertSoundEffectItem.Size = new System.Drawing.Size(75, 23);
            this.btnInsertSoundEffectItem.TabIndex = 17;
            this.btnInsertSoundEffectItem.Text = "Insert";
            this.btnInsertSoundEffectItem.UseVisualStyleBackColor = true;
            this.btnInsertSoundEffectItem.Click += new System.EventHandler(this.btnInsertSoundEffectItem_Click);
            // 
            // cmbEffectItemVolume
            // 
            this.cmbEffectItemVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEffectItemVolume.FormattingEnabled = true;
            this.cmbEffectItemVolume.Location = new System.Drawing.Point(519, 251);
            this.cmbEffectItemVolume.Name = "cmbEffectItemVolume";
            this.cmbEffectItemVolume.Size = new System.Drawing.Size(76, 21);
            this.cmbEffectItemVolume.TabIndex = 14;
            this.cmbEffectItemVolume.Enter += new System.EventHandler(this.cmbEffectItemVolume_Enter);
            this.cmbEffectItemVolume.Leave += new System.EventHandler(this.cmbEffectItemVolume_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(516, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Volume:";
            // 
            // cmbSoundType
            // 
            this.cmbSoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoundType.FormattingEnabled = true;
            this.cmbSoundType.Location = new System.Drawing.Point(519, 213);
            this.cmbSoundType.Name = "cmbSoundType";
            this.cmbSoundType.Size = new System.Drawing.Size(76, 21);
            this.cmbSoundType.TabIndex = 13;
            this.cmbSoundType.Enter += new System.EventHandler(this.cmbSoundType_Enter);
            this.cmbSoundType.Leave += new System.EventHandler(this.cmbSoundType_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(516, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Sound type:";
            // 
            // txtSoundItemLength
            // 
            this.txtSoundItemLength.Location = new System.Drawing.Point(519, 176);
            this.txtSoundItemLength.Name = "txtSoundItemLength";
            this.txtSoundItemLength.Size = new System.Drawing.Size(75, 20);
            this.txtSoundItemLength.TabIndex = 12;
            this.txtSoundItemLength.Enter += new System.EventHandler(this.txtSoundItemLength_Enter);
            this.txtSoundItemLength.Leave += new System.EventHandler(this.txtSoundItemLength_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(516, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Length (1-50):";
            // 
            // txtSoundItemPitch
            // 
            this.txtSoundItemPitch.Location = new System.Drawing.Point(519, 137);
            this.txtSoundItemPitch.Name = "txtSoundItemPitch";
            this.txtSoundItemPitch.Size = new System.Drawing.Size(75, 20);
            this.txtSoundItemPitch.TabIndex = 11;
            this.txtSoundItemPitch.Enter += new System.EventHandler(this.txtSoundItemPitch_Enter);
            this.txtSoundItemPitch.Leave += new System.EventHandler(this.txtSoundItemPitch_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(516, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Pitch (0-1023):";
            // 
            // btnDeleteSoundEffectItem
            // 
            this.btnDeleteSoundEffectItem.Enabled = false;
            this.btnDeleteSoundEffectItem.Location = new System.Drawing.Point(519, 96);
            this.btnDeleteSoundEffectItem.Name = "btnDeleteSoundEffectItem";
            this.btnDeleteSoundEffectItem.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSoundEffectItem.TabIndex = 9;
            this.btnDeleteSoundEffectItem.Text = "Delete";
            this.btnDeleteSoundEffectItem.UseVisualStyleBackColor = true;
            this.btnDeleteSoundEffectItem.Click += new System.EventHandler(this.btnDeleteSoundEffectItem_Click);
            // 
            // btnUpdateSoundEffectItem
            // 
            this.btnUpdateSoundEffectItem.Enabled = false;
            this.btnUpdateSoundEffectItem.Location = new System.Drawing.Point(519, 71);
            this.btnUpdateSoundEffectItem.Name = "btnUpdateSoundEffectItem";
            this.btnUpdateSoundEffectItem.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateSoundEffectItem.TabIndex = 8;
            this.btnUpdateSoundEffectItem.Text = "Update";
            this.btnUpdateSoundEffectItem.UseVisualStyleBackColor = true;
            this.btnUpdateSoundEffectItem.Click += new System.EventHandler(this.btnUpdateSoundEffectItem_Click);
            // 
            // btnNewSoundEffectItem
            // 
            this.btnNewSoundEffectItem.Enabled = false;
            this.btnNewSoundEffectItem.Location = new System.Drawing.Point(519, 21);
            this.btnNewSoundEffectItem.Name = "btnNewSoundEffectItem";
            this.btnNewSoundEffectItem.Size = new System.Drawing.Size(75, 23);
            this.btnNewSoundEffectItem.TabIndex = 7;
            this.btnNewSoundEffectItem.Text = "Add";
            this.btnNewSoundEffectItem.UseVisualStyleBackColor = true;
            this.btnNewSoundEffectItem.Click += new System.EventHandler(this.btnNewSoundEffectItem_Click);
            // 
            // btnDeleteSoundEffect
            // 
            this.btnDeleteSoundEffect.Enabled = false;
            this.btnDeleteSoundEffect.Location = new System.Drawing.Point(195, 249);
            this.btnDeleteSoundEffect.Name = "btnDeleteSoundEffect";
            this.btnDeleteSoundEffect.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSoundEffect.TabIndex = 6;
            this.btnDeleteSoundEffect.Text = "Delete";
            this.btnDeleteSoundEffect.UseVisualStyleBackColor = true;
            this.btnDeleteSoundEffect.Click += new System.EventHandler(this.btnSoundDeleteEffect_Click);
            // 
            // btnSaveSoundEffect
            // 
            this.btnSaveSoundEffect.Enabled = false;
            this.btnSaveSoundEffect.Location = new System.Drawing.Point(104, 250);
            this.btnSaveSoundEffect.Name = "btnSaveSoundEffect";
            this.btnSaveSoundEffect.Size = new System.Drawing.Size(75, 23);
            this.btnSaveSoundEffect.TabIndex = 5;
            this.btnSaveSoundEffect.Text = "Update";
            this.btnSaveSoundEffect.UseVisualStyleBackColor = true;
            this.btnSaveSoundEffect.Click += new System.EventHandler(this.btnSaveSoundEffect_Click);
            // 
            // lstSoundEffectItems
            // 
            this.lstSoundEffectItems.FormattingEnabled = true;
            this.lstSoundEffectItems.Location = new System.Drawing.Point(279, 21);
            this.lstSoundEffectItems.Name = "lstSoundEffectItems";
            this.lstSoundEffectItems.Size = new System.Drawing.Size(234, 251);
            this.lstSoundEffectItems.TabIndex = 4;
            this.lstSoundEffectItems.SelectedIndexChanged += new System.EventHandler(this.lstSoundEffectItems_SelectedIndexChanged);
            // 
            // txtEffectName
            // 
            this.txtEffectName.Location = new System.Drawing.Point(48, 225);
            this.txtEffectName.Name = "txtEffectName";
            this.txtEffectName.Size = new System.Drawing.Size(222, 20);
            this.txtEffectName.TabIndex = 3;
            this.txtEffectName.Enter += new System.EventHandler(this.txtEffectName_Enter);
            this.txtEffectName.Leave += new System.EventHandler(this.txtEffectName_Leave);
            // 
            // lblEffectName
            // 
            this.lblEffectName.AutoSize = true;
            this.lblEffectName.Location = new System.Drawing.Point(10, 228);
            this.lblEffectName.Name = "lblEffectName";
            this.lblEffectName.Size = new System.Drawing.Size(38, 13);
            this.lblEffectName.TabIndex = 2;
            this.lblEffectName.Text = "Name:";
            // 
            // btnNewSoundEffect
            // 
            this.btnNewSoundEffect.Location = new System.Drawing.Point(12, 251);
            this.btnNewSoundEffect.Name = "btnNewSoundEffect";
            this.btnNewSoundEffect.Size = new System.Drawing.Size(75, 23);
            this.btnNewSoundEffect.TabIndex = 1;
            this.btnNewSoundEffect.Text = "New";
            this.btnNewSoundEffect.UseVisualStyleBackColor = true;
            this.btnNewSoundEffect.Click += new System.EventHandler(this.btnNewSoundEffect_Click);
            // 
            // lstSoundEffects
            // 
            this.lstSoundEffects.FormattingEnabled = true;
            this.lstSoundEffects.Location = new System.Drawing.Point(13, 21);
            this.lstSoundEffects.Name = "lstSoundEffects";
            this.lstSoundEffects.Size = new System.Drawing.Size(257, 199);
            this.lstSoundEffects.TabIndex = 0;
            this.lstSoundEffects.SelectedIndexChanged += new System.EventHandler(this.lstSoundEffects_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbSoundEffects);
            this.groupBox2.Controls.Add(this.lstEventSoundEffects);
            this.groupBox2.Location = new System.Drawing.Point(636, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(348, 284);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Game Event / Sound Effect";
            // 
            // cmbSoundEffects
            // 
            this.cmbSoundEffects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoundEffects.FormattingEnabled = true;
            this.cmbSoundEffects.Location = new System.Drawing.Point(12, 249);
            this.cmbSoundEffects.Name = "cmbSoundEffects";
            this.cmbSoundEffects.Size = new System.Drawing.Size(324, 21);
            this.cmbSoundEffects.TabIndex = 1;
            this.cmbSoundEffects.SelectedIndexChanged += new System.EventHandler(this.cmbSoundEffects_SelectedIndexChanged);
            // 
            // lstEventSoundEffects
            // 
            this.lstEventSoundEffects.FormattingEnabled = true;
            this.lstEventSoundEffects.Location = new System.Drawing.Point(12, 20);
            this.lstEventSoundEffects.Name = "lstEventSoundEffects";
            this.lstEventSoundEffects.Size = new System.Drawing.Size(324, 225);
            this.lstEventSoundEffects.TabIndex = 0;
            this.lstEventSoundEffects.SelectedIndexChanged += new System.EventHandler(this.lstEventSoundEffects_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox10);
            this.groupBox3.Controls.Add(this.btnSetHeaderData);
            this.groupBox3.Location = new System.Drawing.Point(13, 299);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(433, 297);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Header";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtHeaderColors);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.txtHeaderChars);
            this.groupBox6.Location = new System.Drawing.Point(9, 132);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(299, 155);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Text";
            // 
            // txtHeaderColors
            // 
            this.txtHeaderColors.Location = new System.Drawing.Point(52, 85);
            this.txtHeaderColors.Multiline = true;
            this.txtHeaderColors.Name = "txtHeaderColors";
            this.txtHeaderColors.Size = new System.Drawing.Size(241, 61);
            this.txtHeaderColors.TabIndex = 18;
            this.txtHeaderColors.Enter += new System.EventHandler(this.txtHeaderColors_Enter);
            this.txtHeaderColors.Leave += new System.EventHandler(this.txtHeaderColors_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Chars:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Colors:";
            // 
            // txtHeaderChars
            // 
            this.txtHeaderChars.Location = new System.Drawing.Point(52, 18);
            this.txtHeaderChars.Multiline = true;
            this.txtHeaderChars.Name = "txtHeaderChars";
            this.txtHeaderChars.Size = new System.Drawing.Size(241, 61);
            this.txtHeaderChars.TabIndex = 17;
            this.txtHeaderChars.WordWrap = false;
            this.txtHeaderChars.Enter += new System.EventHandler(this.txtHeaderChars_Enter);
            this.txtHeaderChars.Leave += new System.EventHandler(this.txtHeaderChars_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtScoreYPos);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.txtScoreXPos);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new System.Drawing.Point(314, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(108, 69);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Score";
            // 
            // txtScoreYPos
            // 
            this.txtScoreYPos.Location = new System.Drawing.Point(54, 34);
            this.txtScoreYPos.Name = "txtScoreYPos";
            this.txtScoreYPos.Size = new System.Drawing.Size(38, 20);
            this.txtScoreYPos.TabIndex = 20;
            this.txtScoreYPos.Enter += new System.EventHandler(this.txtScoreYPos_Enter);
            this.txtScoreYPos.Leave += new System.EventHandler(this.txtScoreYPos_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(52, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Y pos:";
            // 
            // txtScoreXPos
            // 
            this.txtScoreXPos.Location = new System.Drawing.Point(11, 34);
            this.txtScoreXPos.Name = "txtScoreXPos";
            this.txtScoreXPos.Size = new System.Drawing.Size(38, 20);
            this.txtScoreXPos.TabIndex = 19;
            this.txtScoreXPos.Enter += new System.EventHandler(this.txtScoreXPos_Enter);
            this.txtScoreXPos.Leave += new System.EventHandler(this.txtScoreXPos_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "X pos:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtKeysCount);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.txtKeysColumnCount);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtKeysYPos);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtKeysXPos);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(9, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(108, 107);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Keys";
            // 
            // txtKeysCount
            // 
            this.txtKeysCount.Location = new System.Drawing.Point(12, 75);
            this.txtKeysCount.Name = "txtKeysCount";
            this.txtKeysCount.Size = new System.Drawing.Size(38, 20);
            this.txtKeysCount.TabIndex = 12;
            this.txtKeysCount.Enter += new System.EventHandler(this.txtKeysCount_Enter);
            this.txtKeysCount.Leave += new System.EventHandler(this.txtKeysCount_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Count:";
            // 
            // txtKeysColumnCount
            // 
            this.txtKeysColumnCount.Location = new System.Drawing.Point(56, 75);
            this.txtKeysColumnCount.Name = "txtKeysColumnCount";
            this.txtKeysColumnCount.Size = new System.Drawing.Size(38, 20);
            this.txtKeysColumnCount.TabIndex = 13;
            this.txtKeysColumnCount.Enter += new System.EventHandler(this.txtKeysColumnCount_Enter);
            this.txtKeysColumnCount.Leave += new System.EventHandler(this.txtKeysColumnCount_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(53, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Columns:";
            // 
            // txtKeysYPos
            // 
            this.txtKeysYPos.Location = new System.Drawing.Point(55, 34);
            this.txtKeysYPos.Name = "txtKeysYPos";
            this.txtKeysYPos.Size = new System.Drawing.Size(38, 20);
            this.txtKeysYPos.TabIndex = 11;
            this.txtKeysYPos.Enter += new System.EventHandler(this.txtKeysYPos_Enter);
            this.txtKeysYPos.Leave += new System.EventHandler(this.txtKeysYPos_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(53, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Y pos:";
            // 
            // txtKeysXPos
            // 
            this.txtKeysXPos.Location = new System.Drawing.Point(11, 34);
            this.txtKeysXPos.Name = "txtKeysXPos";
            this.txtKeysXPos.Size = new System.Drawing.Size(38, 20);
            this.txtKeysXPos.TabIndex = 10;
            this.txtKeysXPos.Enter += new System.EventHandler(this.txtKeysXPos_Enter);
            this.txtKeysXPos.Leave += new System.EventHandler(this.txtKeysXPos_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "X pos:";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtMainKeyPartsYPos);
            this.groupBox10.Controls.Add(this.picMainKeyParts);
            this.groupBox10.Controls.Add(this.txtMainKeyPartsColumnCount);
            this.groupBox10.Controls.Add(this.label6);
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.txtMainKeyPartsXPos);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Location = new System.Drawing.Point(123, 19);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(299, 107);
            this.groupBox10.TabIndex = 28;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Main key parts";
            // 
            // txtMainKeyPartsYPos
            // 
            this.txtMainKeyPartsYPos.Location = new System.Drawing.Point(250, 32);
            this.txtMainKeyPartsYPos.Name = "txtMainKeyPartsYPos";
            this.txtMainKeyPartsYPos.Size = new System.Drawing.Size(38, 20);
            this.txtMainKeyPartsYPos.TabIndex = 15;
            this.txtMainKeyPartsYPos.Enter += new System.EventHandler(this.txtMainKeyPartsYPos_Enter);
            this.txtMainKeyPartsYPos.Leave += new System.EventHandler(this.txtMainKeyPartsYPos_Leave);
            // 
            // picMainKeyParts
            // 
            this.picMainKeyParts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMainKeyParts.Location = new System.Drawing.Point(11, 19);
            this.picMainKeyParts.Name = "picMainKeyParts";
            this.picMainKeyParts.Size = new System.Drawing.Size(189, 74);
            this.picMainKeyParts.TabIndex = 1;
            this.picMainKeyParts.TabStop = false;
            this.picMainKeyParts.Paint += new System.Windows.Forms.PaintEventHandler(this.picMainKeyParts_Paint);
            // 
            // txtMainKeyPartsColumnCount
            // 
            this.txtMainKeyPartsColumnCount.Location = new System.Drawing.Point(207, 73);
            this.txtMainKeyPartsColumnCount.Name = "txtMainKeyPartsColumnCount";
            this.txtMainKeyPartsColumnCount.Size = new System.Drawing.Size(48, 20);
            this.txtMainKeyPartsColumnCount.TabIndex = 16;
            this.txtMainKeyPartsColumnCount.Enter += new System.EventHandler(this.txtMainKeyPartsColumnCount_Enter);
            this.txtMainKeyPartsColumnCount.Leave += new System.EventHandler(this.txtMainKeyPartsColumnCount_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(248, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Y pos:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(205, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Columns:";
            // 
            // txtMainKeyPartsXPos
            // 
            this.txtMainKeyPartsXPos.Location = new System.Drawing.Point(207, 32);
            this.txtMainKeyPartsXPos.Name = "txtMainKeyPartsXPos";
            this.txtMainKeyPartsXPos.Size = new System.Drawing.Size(38, 20);
            this.txtMainKeyPartsXPos.TabIndex = 14;
            this.txtMainKeyPartsXPos.Enter += new System.EventHandler(this.txtMainKeyPartsXPos_Enter);
            this.txtMainKeyPartsXPos.Leave += new System.EventHandler(this.txtMainKeyPartsXPos_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "X pos:";
            // 
            // btnSetHeaderData
            // 
            this.btnSetHeaderData.Location = new System.Drawing.Point(314, 265);
            this.btnSetHeaderData.Name = "btnSetHeaderData";
            this.btnSetHeaderData.Size = new System.Drawing.Size(108, 22);
            this.btnSetHeaderData.TabIndex = 4;
            this.btnSetHeaderData.Text = "Set";
            this.btnSetHeaderData.UseVisualStyleBackColor = true;
            this.btnSetHeaderData.Click += new System.EventHandler(this.btnSetHeaderData_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSetMainExitWall);
            this.groupBox7.Controls.Add(this.txtMainExitWallHeight);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.txtMainExitWallWidth);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtMainExitWallYPos);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.txtMainExitWallXPos);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.txtMainExitWallLevel);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Location = new System.Drawing.Point(452, 299);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(167, 297);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Main exit wall";
            // 
            // btnSetMainExitWall
            // 
            this.btnSetMainExitWall.Location = new System.Drawing.Point(10, 164);
            this.btnSetMainExitWall.Name = "btnSetMainExitWall";
            this.btnSetMainExitWall.Size = new System.Drawing.Size(132, 22);
            this.btnSetMainExitWall.TabIndex = 10;
            this.btnSetMainExitWall.Text = "Set";
            this.btnSetMainExitWall.UseVisualStyleBackColor = true;
            this.btnSetMainExitWall.Click += new System.EventHandler(this.btnSetMainExitWall_Click);
            // 
            // txtMainExitWallHeight
            // 
            this.txtMainExitWallHeight.Location = new System.Drawing.Point(78, 123);
            this.txtMainExitWallHeight.Name = "txtMainExitWallHeight";
            this.txtMainExitWallHeight.Size = new System.Drawing.Size(63, 20);
            this.txtMainExitWallHeight.TabIndex = 25;
            this.txtMainExitWallHeight.Enter += new System.EventHandler(this.txtMainExitWallHeight_Enter);
            this.txtMainExitWallHeight.Leave += new System.EventHandler(this.txtMainExitWallHeight_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(76, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Height:";
            // 
            // txtMainExitWallWidth
            // 
            this.txtMainExitWallWidth.Location = new System.Drawing.Point(11, 123);
            this.txtMainExitWallWidth.Name = "txtMainExitWallWidth";
            this.txtMainExitWallWidth.Size = new System.Drawing.Size(63, 20);
            this.txtMainExitWallWidth.TabIndex = 24;
            this.txtMainExitWallWidth.Enter += new System.EventHandler(this.txtMainExitWallWidth_Enter);
            this.txtMainExitWallWidth.Leave += new System.EventHandler(this.txtMainExitWallWidth_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 106);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Width:";
            // 
            // txtMainExitWallYPos
            // 
            this.txtMainExitWallYPos.Location = new System.Drawing.Point(78, 80);
            this.txtMainExitWallYPos.Name = "txtMainExitWallYPos";
            this.txtMainExitWallYPos.Size = new System.Drawing.Size(63, 20);
            this.txtMainExitWallYPos.TabIndex = 23;
            this.txtMainExitWallYPos.Enter += new System.EventHandler(this.txtMainExitWallYPos_Enter);
            this.txtMainExitWallYPos.Leave += new System.EventHandler(this.txtMainExitWallYPos_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(76, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "YPos:";
            // 
            // txtMainExitWallXPos
            // 
            this.txtMainExitWallXPos.Location = new System.Drawing.Point(11, 80);
            this.txtMainExitWallXPos.Name = "txtMainExitWallXPos";
            this.txtMainExitWallXPos.Size = new System.Drawing.Size(63, 20);
            this.txtMainExitWallXPos.TabIndex = 22;
            this.txtMainExitWallXPos.Enter += new System.EventHandler(this.txtMainExitWallXPos_Enter);
            this.txtMainExitWallXPos.Leave += new System.EventHandler(this.txtMainExitWallXPos_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "XPos:";
            // 
            // txtMainExitWallLevel
            // 
            this.txtMainExitWallLevel.Location = new System.Drawing.Point(11, 41);
            this.txtMainExitWallLevel.Name = "txtMainExitWallLevel";
            this.txtMainExitWallLevel.Size = new System.Drawing.Size(63, 20);
            this.txtMainExitWallLevel.TabIndex = 21;
            this.txtMainExitWallLevel.Enter += new System.EventHandler(this.txtMainExitWallLevel_Enter);
            this.txtMainExitWallLevel.Leave += new System.EventHandler(this.txtMainExitWallLevel_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Level:";
            // 
            // btnCreateDump
            // 
            this.btnCreateDump.Location = new System.Drawing.Point(636, 299);
            this.btnCreateDump.Name = "btnCreateDump";
            this.btnCreateDump.Size = new System.Drawing.Size(120, 23);
            this.btnCreateDump.TabIndex = 6;
            this.btnCreateDump.Text = "Create File Dump";
            this.btnCreateDump.UseVisualStyleBackColor = true;
            this.btnCreateDump.Click += new System.EventHandler(this.btnCreateDump_Click);
            // 
            // btnCreateCharsetDump
            // 
            this.btnCreateCharsetDump.Location = new System.Drawing.Point(1004, 101);
            this.btnCreateCharsetDump.Name = "btnCreateCharsetDump";
            this.btnCreateCharsetDump.Size = new System.Drawing.Size(120, 23);
            this.btnCreateCharsetDump.TabIndex = 7;
            this.btnCreateCharsetDump.Text = "Create Charset Dump";
            this.btnCreateCharsetDump.UseVisualStyleBackColor = true;
            this.btnCreateCharsetDump.Click += new System.EventHandler(this.btnCreateCharsetDump_Click);
            // 
            // btnCreateScreenDump
            // 
            this.btnCreateScreenDump.Location = new System.Drawing.Point(1004, 130);
            this.btnCreateScreenDump.Name = "btnCreateScreenDump";
            this.btnCreateScreenDump.Size = new System.Drawing.Size(120, 23);
            this.btnCreateScreenDump.TabIndex = 8;
            this.btnCreateScreenDump.Text = "Create Screen Dump";
            this.btnCreateScreenDump.UseVisualStyleBackColor = true;
            this.btnCreateScreenDump.Click += new System.EventHandler(this.btnCreateScreenDump_Click);
            // 
            // txtFileDump
            // 
            this.txtFileDump.Location = new System.Drawing.Point(636, 328);
            this.txtFileDump.Multiline = true;
            this.txtFileDump.Name = "txtFileDump";
            this.txtFileDump.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFileDump.Size = new System.Drawing.Size(552, 268);
            this.txtFileDump.TabIndex = 9;
            // 
            // MiscEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFileDump);
            this.Controls.Add(this.btnCreateScreenDump);
            this.Controls.Add(this.btnCreateCharsetDump);
            this.Controls.Add(this.btnCreateDump);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtSineTable);
            this.Controls.Add(this.btnGenerate);
            this.Name = "MiscEditor";
            this.Size = new System.Drawing.Size(1228, 644);
            this.Load += new System.EventHandler(this.MiscEditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainKeyParts)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.TextBox txtSineTable;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstSoundEffects;
        private System.Windows.Forms.Button btnNewSoundEffect;
        private System.Windows.Forms.TextBox txtEffectName;
        private System.Windows.Forms.Label lblEffectName;
        private System.Windows.Forms.Button btnSaveSoundEffect;
        private System.Windows.Forms.ListBox lstSoundEffectItems;
        private System.Windows.Forms.Button btnDeleteSoundEffect;
        private System.Windows.Forms.Button btnDeleteSoundEffectItem;
        private System.Windows.Forms.Button btnUpdateSoundEffectItem;
        private System.Windows.Forms.Button btnNewSoundEffectItem;
        private System.Windows.Forms.TextBox txtSoundItemLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSoundItemPitch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstEventSoundEffects;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSoundType;
        private System.Windows.Forms.ComboBox cmbSoundEffects;
        private System.Windows.Forms.ComboBox cmbEffectItemVolume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnSetHeaderData;
        private System.Windows.Forms.TextBox txtMainKeyPartsColumnCount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox picMainKeyParts;
        private System.Windows.Forms.TextBox txtMainKeyPartsYPos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMainKeyPartsXPos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtKeysYPos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtKeysXPos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtScoreYPos;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtScoreXPos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtHeaderChars;
        private System.Windows.Forms.TextBox txtKeysColumnCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHeaderColors;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtKeysCount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtMainExitWallLevel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMainExitWallHeight;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMainExitWallWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtMainExitWallYPos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtMainExitWallXPos;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnSetMainExitWall;
        private System.Windows.Forms.Button btnInsertSoundEffectItem;
        private System.Windows.Forms.Button btnCreateDump;
        private System.Windows.Forms.Button btnCreateCharsetDump;
        private System.Windows.Forms.Button btnCreateScreenDump;
        private System.Windows.Forms.TextBox txtFileDump;
    }
}
