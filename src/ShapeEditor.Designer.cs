namespace Plus4GameEditor
{
    partial class ShapeEditor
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
            this.picHeroShapes = new System.Windows.Forms.PictureBox();
            this.btnNewHeroShape = new System.Windows.Forms.Button();
            this.btnDeleteHeroShape = new System.Windows.Forms.Button();
            this.picHeroShapeEditor = new System.Windows.Forms.PictureBox();
            this.pnlHeroShapes = new System.Windows.Forms.Panel();
            this.pnl1x1Shapes = new System.Windows.Forms.Panel();
            this.pic1x1Shapes = new System.Windows.Forms.PictureBox();
            this.pic1x1ShapeEditor = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnNew1x1Shape = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic2x1Shapes = new System.Windows.Forms.PictureBox();
            this.pic2x1ShapeEditor = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnNew2x1Shape = new System.Windows.Forms.Button();
            this.picBobSet = new System.Windows.Forms.PictureBox();
            this.btnCreateNew1x1Bob = new System.Windows.Forms.Button();
            this.btnDeleteBob = new System.Windows.Forms.Button();
            this.btnAddBobItem = new System.Windows.Forms.Button();
            this.btnCreateNew2x1Bob = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnAdd1x1HShape = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picHorizontal1x1Shapes = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.btnAdd2x1HShape = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picHorizontal2x1Shapes = new System.Windows.Forms.PictureBox();
            this.button5 = new System.Windows.Forms.Button();
            this.btnAdd2x1VShape = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picVertical2x1Shapes = new System.Windows.Forms.PictureBox();
            this.button7 = new System.Windows.Forms.Button();
            this.btnAdd1x1VShape = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.picVertical1x1Shapes = new System.Windows.Forms.PictureBox();
            this.pnlAnimCharShapes = new System.Windows.Forms.Panel();
            this.picAnimCharShapes = new System.Windows.Forms.PictureBox();
            this.picAnimCharShapeEditor = new System.Windows.Forms.PictureBox();
            this.btnDeleteAnimCharShape = new System.Windows.Forms.Button();
            this.btnNewAnimCharShape = new System.Windows.Forms.Button();
            this.picAnimCharSet = new System.Windows.Forms.PictureBox();
            this.btnNewAnimChar = new System.Windows.Forms.Button();
            this.btnAddAnimCharItem = new System.Windows.Forms.Button();
            this.btnDeleteAnimChar = new System.Windows.Forms.Button();
            this.btnShiftHeroShapeRight = new System.Windows.Forms.Button();
            this.btnHeroShapesToJson = new System.Windows.Forms.Button();
            this.pnlPicAnimCharSetContainer = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picHeroShapes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeroShapeEditor)).BeginInit();
            this.pnlHeroShapes.SuspendLayout();
            this.pnl1x1Shapes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1x1Shapes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1x1ShapeEditor)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2x1Shapes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2x1ShapeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobSet)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHorizontal1x1Shapes)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHorizontal2x1Shapes)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVertical2x1Shapes)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVertical1x1Shapes)).BeginInit();
            this.pnlAnimCharShapes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharShapes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharShapeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharSet)).BeginInit();
            this.pnlPicAnimCharSetContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // picHeroShapes
            // 
            this.picHeroShapes.Location = new System.Drawing.Point(0, 0);
            this.picHeroShapes.Name = "picHeroShapes";
            this.picHeroShapes.Size = new System.Drawing.Size(641, 131);
            this.picHeroShapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeroShapes.TabIndex = 0;
            this.picHeroShapes.TabStop = false;
            this.picHeroShapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picHeroShapes_Paint);
            this.picHeroShapes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHeroShapes_MouseDown);
            // 
            // btnNewHeroShape
            // 
            this.btnNewHeroShape.Location = new System.Drawing.Point(12, 164);
            this.btnNewHeroShape.Name = "btnNewHeroShape";
            this.btnNewHeroShape.Size = new System.Drawing.Size(75, 23);
            this.btnNewHeroShape.TabIndex = 1;
            this.btnNewHeroShape.Text = "New";
            this.btnNewHeroShape.UseVisualStyleBackColor = true;
            this.btnNewHeroShape.Click += new System.EventHandler(this.btnNewHeroShape_Click);
            // 
            // btnDeleteHeroShape
            // 
            this.btnDeleteHeroShape.Enabled = false;
            this.btnDeleteHeroShape.Location = new System.Drawing.Point(93, 164);
            this.btnDeleteHeroShape.Name = "btnDeleteHeroShape";
            this.btnDeleteHeroShape.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteHeroShape.TabIndex = 2;
            this.btnDeleteHeroShape.Text = "Delete";
            this.btnDeleteHeroShape.UseVisualStyleBackColor = true;
            // 
            // picHeroShapeEditor
            // 
            this.picHeroShapeEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHeroShapeEditor.Location = new System.Drawing.Point(663, 8);
            this.picHeroShapeEditor.Name = "picHeroShapeEditor";
            this.picHeroShapeEditor.Size = new System.Drawing.Size(122, 242);
            this.picHeroShapeEditor.TabIndex = 3;
            this.picHeroShapeEditor.TabStop = false;
            this.picHeroShapeEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.picHeroShapeEditor_Paint);
            this.picHeroShapeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHeroShapeEditor_MouseDown);
            this.picHeroShapeEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHeroShapeEditor_MouseMove);
            // 
            // pnlHeroShapes
            // 
            this.pnlHeroShapes.AutoScroll = true;
            this.pnlHeroShapes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeroShapes.Controls.Add(this.picHeroShapes);
            this.pnlHeroShapes.Location = new System.Drawing.Point(13, 8);
            this.pnlHeroShapes.Name = "pnlHeroShapes";
            this.pnlHeroShapes.Size = new System.Drawing.Size(643, 150);
            this.pnlHeroShapes.TabIndex = 4;
            // 
            // pnl1x1Shapes
            // 
            this.pnl1x1Shapes.AutoScroll = true;
            this.pnl1x1Shapes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl1x1Shapes.Controls.Add(this.pic1x1Shapes);
            this.pnl1x1Shapes.Location = new System.Drawing.Point(13, 256);
            this.pnl1x1Shapes.Name = "pnl1x1Shapes";
            this.pnl1x1Shapes.Size = new System.Drawing.Size(643, 87);
            this.pnl1x1Shapes.TabIndex = 8;
            // 
            // pic1x1Shapes
            // 
            this.pic1x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.pic1x1Shapes.Name = "pic1x1Shapes";
            this.pic1x1Shapes.Size = new System.Drawing.Size(641, 68);
            this.pic1x1Shapes.TabIndex = 0;
            this.pic1x1Shapes.TabStop = false;
            this.pic1x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1x1Shapes_Paint);
            this.pic1x1Shapes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1x1Shapes_MouseDown);
            // 
            // pic1x1ShapeEditor
            // 
            this.pic1x1ShapeEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic1x1ShapeEditor.Location = new System.Drawing.Point(663, 256);
            this.pic1x1ShapeEditor.Name = "pic1x1ShapeEditor";
            this.pic1x1ShapeEditor.Size = new System.Drawing.Size(122, 121);
            this.pic1x1ShapeEditor.TabIndex = 7;
            this.pic1x1ShapeEditor.TabStop = false;
            this.pic1x1ShapeEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1x1ShapeEditor_Paint);
            this.pic1x1ShapeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1x1ShapeEditor_MouseDown);
            this.pic1x1ShapeEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic1x1ShapeEditor_MouseMove);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(93, 349);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Delete";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnNew1x1Shape
            // 
            this.btnNew1x1Shape.Location = new System.Drawing.Point(12, 349);
            this.btnNew1x1Shape.Name = "btnNew1x1Shape";
            this.btnNew1x1Shape.Size = new System.Drawing.Size(75, 23);
            this.btnNew1x1Shape.TabIndex = 5;
            this.btnNew1x1Shape.Text = "New";
            this.btnNew1x1Shape.UseVisualStyleBackColor = true;
            this.btnNew1x1Shape.Click += new System.EventHandler(this.btnNew1x1Shape_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pic2x1Shapes);
            this.panel1.Location = new System.Drawing.Point(12, 383);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 87);
            this.panel1.TabIndex = 9;
            // 
            // pic2x1Shapes
            // 
            this.pic2x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.pic2x1Shapes.Name = "pic2x1Shapes";
            this.pic2x1Shapes.Size = new System.Drawing.Size(513, 68);
            this.pic2x1Shapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic2x1Shapes.TabIndex = 13;
            this.pic2x1Shapes.TabStop = false;
            this.pic2x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.pic2x1Shapes_Paint);
            this.pic2x1Shapes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic2x1Shapes_MouseDown);
            // 
            // pic2x1ShapeEditor
            // 
            this.pic2x1ShapeEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic2x1ShapeEditor.Location = new System.Drawing.Point(543, 383);
            this.pic2x1ShapeEditor.Name = "pic2x1ShapeEditor";
            this.pic2x1ShapeEditor.Size = new System.Drawing.Size(242, 122);
            this.pic2x1ShapeEditor.TabIndex = 10;
            this.pic2x1ShapeEditor.TabStop = false;
            this.pic2x1ShapeEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.pic2x1ShapeEditor_Paint);
            this.pic2x1ShapeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic2x1ShapeEditor_MouseDown);
            this.pic2x1ShapeEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic2x1ShapeEditor_MouseMove);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(92, 476);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "Delete";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnNew2x1Shape
            // 
            this.btnNew2x1Shape.Location = new System.Drawing.Point(11, 476);
            this.btnNew2x1Shape.Name = "btnNew2x1Shape";
            this.btnNew2x1Shape.Size = new System.Drawing.Size(75, 23);
            this.btnNew2x1Shape.TabIndex = 11;
            this.btnNew2x1Shape.Text = "New";
            this.btnNew2x1Shape.UseVisualStyleBackColor = true;
            this.btnNew2x1Shape.Click += new System.EventHandler(this.btnNew2x1Shape_Click);
            // 
            // picBobSet
            // 
            this.picBobSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBobSet.Location = new System.Drawing.Point(892, 9);
            this.picBobSet.Name = "picBobSet";
            this.picBobSet.Size = new System.Drawing.Size(264, 496);
            this.picBobSet.TabIndex = 13;
            this.picBobSet.TabStop = false;
            this.picBobSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picBobSet_Paint);
            this.picBobSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBobSet_MouseDown);
            // 
            // btnCreateNew1x1Bob
            // 
            this.btnCreateNew1x1Bob.Location = new System.Drawing.Point(811, 8);
            this.btnCreateNew1x1Bob.Name = "btnCreateNew1x1Bob";
            this.btnCreateNew1x1Bob.Size = new System.Drawing.Size(75, 23);
            this.btnCreateNew1x1Bob.TabIndex = 14;
            this.btnCreateNew1x1Bob.Text = "New 1x1";
            this.btnCreateNew1x1Bob.UseVisualStyleBackColor = true;
            this.btnCreateNew1x1Bob.Click += new System.EventHandler(this.btnCreateNew1x1Bob_Click);
            // 
            // btnDeleteBob
            // 
            this.btnDeleteBob.Location = new System.Drawing.Point(811, 66);
            this.btnDeleteBob.Name = "btnDeleteBob";
            this.btnDeleteBob.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteBob.TabIndex = 15;
            this.btnDeleteBob.Text = "Delete";
            this.btnDeleteBob.UseVisualStyleBackColor = true;
            this.btnDeleteBob.Click += new System.EventHandler(this.btnDeleteBob_Click);
            // 
            // btnAddBobItem
            // 
            this.btnAddBobItem.Location = new System.Drawing.Point(811, 95);
            this.btnAddBobItem.Name = "btnAddBobItem";
            this.btnAddBobItem.Size = new System.Drawing.Size(75, 23);
            this.btnAddBobItem.TabIndex = 16;
            this.btnAddBobItem.Text = "Add item";
            this.btnAddBobItem.UseVisualStyleBackColor = true;
            this.btnAddBobItem.Click += new System.EventHandler(this.btnAddBobItem_Click);
            // 
            // btnCreateNew2x1Bob
            // 
            this.btnCreateNew2x1Bob.Location = new System.Drawing.Point(811, 37);
            this.btnCreateNew2x1Bob.Name = "btnCreateNew2x1Bob";
            this.btnCreateNew2x1Bob.Size = new System.Drawing.Size(75, 23);
            this.btnCreateNew2x1Bob.TabIndex = 17;
            this.btnCreateNew2x1Bob.Text = "New 2x1";
            this.btnCreateNew2x1Bob.UseVisualStyleBackColor = true;
            this.btnCreateNew2x1Bob.Click += new System.EventHandler(this.btnCreateNew2x1Bob_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(1244, 102);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "Delete";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // btnAdd1x1HShape
            // 
            this.btnAdd1x1HShape.Location = new System.Drawing.Point(1163, 102);
            this.btnAdd1x1HShape.Name = "btnAdd1x1HShape";
            this.btnAdd1x1HShape.Size = new System.Drawing.Size(75, 23);
            this.btnAdd1x1HShape.TabIndex = 19;
            this.btnAdd1x1HShape.Text = "Add";
            this.btnAdd1x1HShape.UseVisualStyleBackColor = true;
            this.btnAdd1x1HShape.Click += new System.EventHandler(this.btnAdd1x1HShape_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.picHorizontal1x1Shapes);
            this.panel2.Location = new System.Drawing.Point(1164, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 87);
            this.panel2.TabIndex = 18;
            // 
            // picHorizontal1x1Shapes
            // 
            this.picHorizontal1x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.picHorizontal1x1Shapes.Name = "picHorizontal1x1Shapes";
            this.picHorizontal1x1Shapes.Size = new System.Drawing.Size(513, 68);
            this.picHorizontal1x1Shapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHorizontal1x1Shapes.TabIndex = 13;
            this.picHorizontal1x1Shapes.TabStop = false;
            this.picHorizontal1x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picHorizontal1x1Shapes_Paint);
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(1243, 238);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 23;
            this.button4.Text = "Delete";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // btnAdd2x1HShape
            // 
            this.btnAdd2x1HShape.Location = new System.Drawing.Point(1162, 238);
            this.btnAdd2x1HShape.Name = "btnAdd2x1HShape";
            this.btnAdd2x1HShape.Size = new System.Drawing.Size(75, 23);
            this.btnAdd2x1HShape.TabIndex = 22;
            this.btnAdd2x1HShape.Text = "Add";
            this.btnAdd2x1HShape.UseVisualStyleBackColor = true;
            this.btnAdd2x1HShape.Click += new System.EventHandler(this.btnAdd2x1HShape_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.picHorizontal2x1Shapes);
            this.panel3.Location = new System.Drawing.Point(1163, 145);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(278, 87);
            this.panel3.TabIndex = 21;
            // 
            // picHorizontal2x1Shapes
            // 
            this.picHorizontal2x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.picHorizontal2x1Shapes.Name = "picHorizontal2x1Shapes";
            this.picHorizontal2x1Shapes.Size = new System.Drawing.Size(513, 68);
            this.picHorizontal2x1Shapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHorizontal2x1Shapes.TabIndex = 13;
            this.picHorizontal2x1Shapes.TabStop = false;
            this.picHorizontal2x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picHorizontal2x1Shapes_Paint);
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(1530, 238);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 29;
            this.button5.Text = "Delete";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // btnAdd2x1VShape
            // 
            this.btnAdd2x1VShape.Location = new System.Drawing.Point(1449, 238);
            this.btnAdd2x1VShape.Name = "btnAdd2x1VShape";
            this.btnAdd2x1VShape.Size = new System.Drawing.Size(75, 23);
            this.btnAdd2x1VShape.TabIndex = 28;
            this.btnAdd2x1VShape.Text = "Add";
            this.btnAdd2x1VShape.UseVisualStyleBackColor = true;
            this.btnAdd2x1VShape.Click += new System.EventHandler(this.btnAdd2x1VShape_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.picVertical2x1Shapes);
            this.panel4.Location = new System.Drawing.Point(1450, 145);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(285, 87);
            this.panel4.TabIndex = 27;
            // 
            // picVertical2x1Shapes
            // 
            this.picVertical2x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.picVertical2x1Shapes.Name = "picVertical2x1Shapes";
            this.picVertical2x1Shapes.Size = new System.Drawing.Size(513, 68);
            this.picVertical2x1Shapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVertical2x1Shapes.TabIndex = 13;
            this.picVertical2x1Shapes.TabStop = false;
            this.picVertical2x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picVertical2x1Shapes_Paint);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(1528, 102);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 26;
            this.button7.Text = "Delete";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // btnAdd1x1VShape
            // 
            this.btnAdd1x1VShape.Location = new System.Drawing.Point(1447, 102);
            this.btnAdd1x1VShape.Name = "btnAdd1x1VShape";
            this.btnAdd1x1VShape.Size = new System.Drawing.Size(75, 23);
            this.btnAdd1x1VShape.TabIndex = 25;
            this.btnAdd1x1VShape.Text = "Add";
            this.btnAdd1x1VShape.UseVisualStyleBackColor = true;
            this.btnAdd1x1VShape.Click += new System.EventHandler(this.btnAdd1x1VShape_Click);
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.picVertical1x1Shapes);
            this.panel5.Location = new System.Drawing.Point(1447, 9);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(286, 87);
            this.panel5.TabIndex = 24;
            // 
            // picVertical1x1Shapes
            // 
            this.picVertical1x1Shapes.Location = new System.Drawing.Point(0, 0);
            this.picVertical1x1Shapes.Name = "picVertical1x1Shapes";
            this.picVertical1x1Shapes.Size = new System.Drawing.Size(513, 68);
            this.picVertical1x1Shapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVertical1x1Shapes.TabIndex = 13;
            this.picVertical1x1Shapes.TabStop = false;
            this.picVertical1x1Shapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picVertical1x1Shapes_Paint);
            // 
            // pnlAnimCharShapes
            // 
            this.pnlAnimCharShapes.AutoScroll = true;
            this.pnlAnimCharShapes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnimCharShapes.Controls.Add(this.picAnimCharShapes);
            this.pnlAnimCharShapes.Location = new System.Drawing.Point(12, 535);
            this.pnlAnimCharShapes.Name = "pnlAnimCharShapes";
            this.pnlAnimCharShapes.Size = new System.Drawing.Size(643, 87);
            this.pnlAnimCharShapes.TabIndex = 33;
            // 
            // picAnimCharShapes
            // 
            this.picAnimCharShapes.Location = new System.Drawing.Point(0, 0);
            this.picAnimCharShapes.Name = "picAnimCharShapes";
            this.picAnimCharShapes.Size = new System.Drawing.Size(641, 68);
            this.picAnimCharShapes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAnimCharShapes.TabIndex = 0;
            this.picAnimCharShapes.TabStop = false;
            this.picAnimCharShapes.Paint += new System.Windows.Forms.PaintEventHandler(this.picAnimCharShapes_Paint);
            this.picAnimCharShapes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAnimCharShapes_MouseDown);
            // 
            // picAnimCharShapeEditor
            // 
            this.picAnimCharShapeEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAnimCharShapeEditor.Location = new System.Drawing.Point(662, 535);
            this.picAnimCharShapeEditor.Name = "picAnimCharShapeEditor";
            this.picAnimCharShapeEditor.Size = new System.Drawing.Size(122, 121);
            this.picAnimCharShapeEditor.TabIndex = 32;
            this.picAnimCharShapeEditor.TabStop = false;
            this.picAnimCharShapeEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.picAnimCharShapeEditor_Paint);
            this.picAnimCharShapeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAnimCharShapeEditor_MouseDown);
            this.picAnimCharShapeEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picAnimCharShapeEditor_MouseMove);
            // 
            // btnDeleteAnimCharShape
            // 
            this.btnDeleteAnimCharShape.Enabled = false;
            this.btnDeleteAnimCharShape.Location = new System.Drawing.Point(92, 628);
            this.btnDeleteAnimCharShape.Name = "btnDeleteAnimCharShape";
            this.btnDeleteAnimCharShape.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteAnimCharShape.TabIndex = 31;
            this.btnDeleteAnimCharShape.Text = "Delete";
            this.btnDeleteAnimCharShape.UseVisualStyleBackColor = true;
            this.btnDeleteAnimCharShape.Click += new System.EventHandler(this.btnDeleteAnimCharShape_Click);
            // 
            // btnNewAnimCharShape
            // 
            this.btnNewAnimCharShape.Location = new System.Drawing.Point(11, 628);
            this.btnNewAnimCharShape.Name = "btnNewAnimCharShape";
            this.btnNewAnimCharShape.Size = new System.Drawing.Size(75, 23);
            this.btnNewAnimCharShape.TabIndex = 30;
            this.btnNewAnimCharShape.Text = "New";
            this.btnNewAnimCharShape.UseVisualStyleBackColor = true;
            this.btnNewAnimCharShape.Click += new System.EventHandler(this.btnNewAnimCharShape_Click);
            // 
            // picAnimCharSet
            // 
            this.picAnimCharSet.Location = new System.Drawing.Point(0, 0);
            this.picAnimCharSet.Name = "picAnimCharSet";
            this.picAnimCharSet.Size = new System.Drawing.Size(0, 0);
            this.picAnimCharSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAnimCharSet.TabIndex = 34;
            this.picAnimCharSet.TabStop = false;
            this.picAnimCharSet.Paint += new System.Windows.Forms.PaintEventHandler(this.picAnimCharSet_Paint);
            this.picAnimCharSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAnimCharSet_MouseDown);
            // 
            // btnNewAnimChar
            // 
            this.btnNewAnimChar.Enabled = false;
            this.btnNewAnimChar.Location = new System.Drawing.Point(809, 535);
            this.btnNewAnimChar.Name = "btnNewAnimChar";
            this.btnNewAnimChar.Size = new System.Drawing.Size(75, 23);
            this.btnNewAnimChar.TabIndex = 35;
            this.btnNewAnimChar.Text = "New";
            this.btnNewAnimChar.UseVisualStyleBackColor = true;
            this.btnNewAnimChar.Click += new System.EventHandler(this.btnNewAnimChar_Click);
            // 
            // btnAddAnimCharItem
            // 
            this.btnAddAnimCharItem.Enabled = false;
            this.btnAddAnimCharItem.Location = new System.Drawing.Point(809, 564);
            this.btnAddAnimCharItem.Name = "btnAddAnimCharItem";
            this.btnAddAnimCharItem.Size = new System.Drawing.Size(75, 23);
            this.btnAddAnimCharItem.TabIndex = 36;
            this.btnAddAnimCharItem.Text = "Add item";
            this.btnAddAnimCharItem.UseVisualStyleBackColor = true;
            this.btnAddAnimCharItem.Click += new System.EventHandler(this.btnAddAnimCharItem_Click);
            // 
            // btnDeleteAnimChar
            // 
            this.btnDeleteAnimChar.Enabled = false;
            this.btnDeleteAnimChar.Location = new System.Drawing.Point(809, 593);
            this.btnDeleteAnimChar.Name = "btnDeleteAnimChar";
            this.btnDeleteAnimChar.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteAnimChar.TabIndex = 37;
            this.btnDeleteAnimChar.Text = "Delete";
            this.btnDeleteAnimChar.UseVisualStyleBackColor = true;
            this.btnDeleteAnimChar.Click += new System.EventHandler(this.btnDeleteAnimChar_Click);
            // 
            // btnShiftHeroShapeRight
            // 
            this.btnShiftHeroShapeRight.Location = new System.Drawing.Point(809, 163);
            this.btnShiftHeroShapeRight.Name = "btnShiftHeroShapeRight";
            this.btnShiftHeroShapeRight.Size = new System.Drawing.Size(75, 23);
            this.btnShiftHeroShapeRight.TabIndex = 38;
            this.btnShiftHeroShapeRight.Text = "button6";
            this.btnShiftHeroShapeRight.UseVisualStyleBackColor = true;
            this.btnShiftHeroShapeRight.Click += new System.EventHandler(this.btnShiftHeroShapeRight_Click);
            // 
            // btnHeroShapesToJson
            // 
            this.btnHeroShapesToJson.Location = new System.Drawing.Point(811, 190);
            this.btnHeroShapesToJson.Name = "btnHeroShapesToJson";
            this.btnHeroShapesToJson.Size = new System.Drawing.Size(75, 23);
            this.btnHeroShapesToJson.TabIndex = 39;
            this.btnHeroShapesToJson.Text = "button8";
            this.btnHeroShapesToJson.UseVisualStyleBackColor = true;
            this.btnHeroShapesToJson.Visible = false;
            this.btnHeroShapesToJson.Click += new System.EventHandler(this.btnHeroShapesToJson_Click);
            // 
            // pnlPicAnimCharSetContainer
            // 
            this.pnlPicAnimCharSetContainer.AutoScroll = true;
            this.pnlPicAnimCharSetContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPicAnimCharSetContainer.Controls.Add(this.picAnimCharSet);
            this.pnlPicAnimCharSetContainer.Location = new System.Drawing.Point(892, 535);
            this.pnlPicAnimCharSetContainer.Name = "pnlPicAnimCharSetContainer";
            this.pnlPicAnimCharSetContainer.Size = new System.Drawing.Size(841, 333);
            this.pnlPicAnimCharSetContainer.TabIndex = 40;
            // 
            // ShapeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPicAnimCharSetContainer);
            this.Controls.Add(this.btnHeroShapesToJson);
            this.Controls.Add(this.btnShiftHeroShapeRight);
            this.Controls.Add(this.btnDeleteAnimChar);
            this.Controls.Add(this.btnAddAnimCharItem);
            this.Controls.Add(this.btnNewAnimChar);
            this.Controls.Add(this.pnlAnimCharShapes);
            this.Controls.Add(this.picAnimCharShapeEditor);
            this.Controls.Add(this.btnDeleteAnimCharShape);
            this.Controls.Add(this.btnNewAnimCharShape);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnAdd2x1VShape);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.btnAdd1x1VShape);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btnAdd2x1HShape);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnAdd1x1HShape);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnCreateNew2x1Bob);
            this.Controls.Add(this.btnAddBobItem);
            this.Controls.Add(this.btnDeleteBob);
            this.Controls.Add(this.btnCreateNew1x1Bob);
            this.Controls.Add(this.picBobSet);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnNew2x1Shape);
            this.Controls.Add(this.pic2x1ShapeEditor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl1x1Shapes);
            this.Controls.Add(this.pic1x1ShapeEditor);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnNew1x1Shape);
            this.Controls.Add(this.pnlHeroShapes);
            this.Controls.Add(this.picHeroShapeEditor);
            this.Controls.Add(this.btnDeleteHeroShape);
            this.Controls.Add(this.btnNewHeroShape);
            this.Name = "ShapeEditor";
            this.Size = new System.Drawing.Size(1752, 952);
            this.Load += new System.EventHandler(this.ShapeEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picHeroShapes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeroShapeEditor)).EndInit();
            this.pnlHeroShapes.ResumeLayout(false);
            this.pnlHeroShapes.PerformLayout();
            this.pnl1x1Shapes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1x1Shapes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1x1ShapeEditor)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2x1Shapes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2x1ShapeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBobSet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHorizontal1x1Shapes)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHorizontal2x1Shapes)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVertical2x1Shapes)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVertical1x1Shapes)).EndInit();
            this.pnlAnimCharShapes.ResumeLayout(false);
            this.pnlAnimCharShapes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharShapes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharShapeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAnimCharSet)).EndInit();
            this.pnlPicAnimCharSetContainer.ResumeLayout(false);
            this.pnlPicAnimCharSetContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picHeroShapes;
        private System.Windows.Forms.Button btnNewHeroShape;
        private System.Windows.Forms.Button btnDeleteHeroShape;
        private System.Windows.Forms.PictureBox picHeroShapeEditor;
        private System.Windows.Forms.Panel pnlHeroShapes;
        private System.Windows.Forms.Panel pnl1x1Shapes;
        private System.Windows.Forms.PictureBox pic1x1Shapes;
        private System.Windows.Forms.PictureBox pic1x1ShapeEditor;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnNew1x1Shape;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pic2x1ShapeEditor;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnNew2x1Shape;
        private System.Windows.Forms.PictureBox pic2x1Shapes;
        private System.Windows.Forms.PictureBox picBobSet;
        private System.Windows.Forms.Button btnCreateNew1x1Bob;
        private System.Windows.Forms.Button btnDeleteBob;
        private System.Windows.Forms.Button btnAddBobItem;
        private System.Windows.Forms.Button btnCreateNew2x1Bob;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnAdd1x1HShape;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picHorizontal1x1Shapes;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnAdd2x1HShape;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picHorizontal2x1Shapes;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnAdd2x1VShape;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox picVertical2x1Shapes;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button btnAdd1x1VShape;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox picVertical1x1Shapes;
        private System.Windows.Forms.Panel pnlAnimCharShapes;
        private System.Windows.Forms.PictureBox picAnimCharShapes;
        private System.Windows.Forms.PictureBox picAnimCharShapeEditor;
        private System.Windows.Forms.Button btnDeleteAnimCharShape;
        private System.Windows.Forms.Button btnNewAnimCharShape;
        private System.Windows.Forms.PictureBox picAnimCharSet;
        private System.Windows.Forms.Button btnNewAnimChar;
        private System.Windows.Forms.Button btnAddAnimCharItem;
        private System.Windows.Forms.Button btnDeleteAnimChar;
        private System.Windows.Forms.Button btnShiftHeroShapeRight;
        private System.Windows.Forms.Button btnHeroShapesToJson;
        private System.Windows.Forms.Panel pnlPicAnimCharSetContainer;
    }
}
