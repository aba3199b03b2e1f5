namespace WindowsFormsApp1
{
    partial class RightMenu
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
            this.label1 = new System.Windows.Forms.Label();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SelectFile = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.firstfile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.firstreg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.secondmenufile = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.secondreg = new System.Windows.Forms.TextBox();
            this.addfirst = new System.Windows.Forms.Button();
            this.secondmenu = new System.Windows.Forms.Button();
            this.secondfilemenu = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.secondmenureg = new System.Windows.Forms.TextBox();
            this.secondfile = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件路径和文件名";
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.Location = new System.Drawing.Point(172, 52);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.Size = new System.Drawing.Size(523, 21);
            this.filenameTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "请单击选择文件按钮选择添加右键菜单的文件";
            // 
            // SelectFile
            // 
            this.SelectFile.Location = new System.Drawing.Point(345, 115);
            this.SelectFile.Name = "SelectFile";
            this.SelectFile.Size = new System.Drawing.Size(162, 24);
            this.SelectFile.TabIndex = 3;
            this.SelectFile.Text = "选择文件";
            this.SelectFile.UseVisualStyleBackColor = true;
            this.SelectFile.Click += new System.EventHandler(this.SelectFile_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "请输入一级右键菜单名称";
            // 
            // firstfile
            // 
            this.firstfile.Location = new System.Drawing.Point(175, 187);
            this.firstfile.Name = "firstfile";
            this.firstfile.Size = new System.Drawing.Size(177, 21);
            this.firstfile.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(358, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "请输入一级右键菜单注册表名";
            // 
            // firstreg
            // 
            this.firstreg.Location = new System.Drawing.Point(525, 187);
            this.firstreg.Name = "firstreg";
            this.firstreg.Size = new System.Drawing.Size(182, 21);
            this.firstreg.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 262);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "请输入两级右键菜单文件夹名称";
            // 
            // secondmenufile
            // 
            this.secondmenufile.Location = new System.Drawing.Point(214, 253);
            this.secondmenufile.Name = "secondmenufile";
            this.secondmenufile.Size = new System.Drawing.Size(162, 21);
            this.secondmenufile.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(382, 299);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "二级右键菜单注册表名称";
            // 
            // secondreg
            // 
            this.secondreg.Location = new System.Drawing.Point(525, 296);
            this.secondreg.Name = "secondreg";
            this.secondreg.Size = new System.Drawing.Size(193, 21);
            this.secondreg.TabIndex = 11;
            // 
            // addfirst
            // 
            this.addfirst.Location = new System.Drawing.Point(525, 116);
            this.addfirst.Name = "addfirst";
            this.addfirst.Size = new System.Drawing.Size(156, 23);
            this.addfirst.TabIndex = 12;
            this.addfirst.Text = "添加独立一级右键菜单";
            this.addfirst.UseVisualStyleBackColor = true;
            this.addfirst.Click += new System.EventHandler(this.addfirst_Click);
            // 
            // secondmenu
            // 
            this.secondmenu.Location = new System.Drawing.Point(129, 331);
            this.secondmenu.Name = "secondmenu";
            this.secondmenu.Size = new System.Drawing.Size(160, 22);
            this.secondmenu.TabIndex = 13;
            this.secondmenu.Text = "添加二级右键菜单文件夹";
            this.secondmenu.UseVisualStyleBackColor = true;
            this.secondmenu.Click += new System.EventHandler(this.secondmenu_Click);
            // 
            // secondfilemenu
            // 
            this.secondfilemenu.Location = new System.Drawing.Point(481, 333);
            this.secondfilemenu.Name = "secondfilemenu";
            this.secondfilemenu.Size = new System.Drawing.Size(152, 20);
            this.secondfilemenu.TabIndex = 14;
            this.secondfilemenu.Text = "添加二级右键菜单";
            this.secondfilemenu.UseVisualStyleBackColor = true;
            this.secondfilemenu.Click += new System.EventHandler(this.secondfilemenu_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 298);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(197, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "请输入两级右键菜单文件夹注册表名";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(382, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "请输入二级右键菜单名称";
            // 
            // secondmenureg
            // 
            this.secondmenureg.Location = new System.Drawing.Point(237, 296);
            this.secondmenureg.Name = "secondmenureg";
            this.secondmenureg.Size = new System.Drawing.Size(139, 21);
            this.secondmenureg.TabIndex = 17;
            // 
            // secondfile
            // 
            this.secondfile.Location = new System.Drawing.Point(521, 254);
            this.secondfile.Name = "secondfile";
            this.secondfile.Size = new System.Drawing.Size(196, 21);
            this.secondfile.TabIndex = 18;
            // 
            // RightMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 390);
            this.Controls.Add(this.secondfile);
            this.Controls.Add(this.secondmenureg);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.secondfilemenu);
            this.Controls.Add(this.secondmenu);
            this.Controls.Add(this.addfirst);
            this.Controls.Add(this.secondreg);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.secondmenufile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.firstreg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.firstfile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SelectFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.label1);
            this.Name = "RightMenu";
            this.Text = "右键菜单添加软件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox filenameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button SelectFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox firstfile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox firstreg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox secondmenufile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox secondreg;
        private System.Windows.Forms.Button addfirst;
        private System.Windows.Forms.Button secondmenu;
        private System.Windows.Forms.Button secondfilemenu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox secondmenureg;
        private System.Windows.Forms.TextBox secondfile;
    }
}
