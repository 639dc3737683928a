namespace TREX_2G_Programmer {
	
	partial class UpgradeForm {
		
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeForm));
			this.splitContainerHorizontal = new System.Windows.Forms.SplitContainer();
			this.splitContainerVertical = new System.Windows.Forms.SplitContainer();
			this.groupBoxAppSw = new System.Windows.Forms.GroupBox();
			this.buttonAppSwRemove = new System.Windows.Forms.Button();
			this.textBoxAppSwCurrMinor = new System.Windows.Forms.TextBox();
			this.labelAppSwCurrDot = new System.Windows.Forms.Label();
			this.textBoxAppSwCurrMajor = new System.Windows.Forms.TextBox();
			this.labelAppswCurr = new System.Windows.Forms.Label();
			this.textBoxAppSwNewMinor = new System.Windows.Forms.TextBox();
			this.labelAppSwNewDot = new System.Windows.Forms.Label();
			this.textBoxAppSwNewMajor = new System.Windows.Forms.TextBox();
			this.labelAppSwNew = new System.Windows.Forms.Label();
			this.buttonAppSw = new System.Windows.Forms.Button();
			this.textBoxAppSw = new System.Windows.Forms.TextBox();
			this.groupBoxExtflash = new System.Windows.Forms.GroupBox();
			this.buttonExtmemRemove = new System.Windows.Forms.Button();
			this.textBoxExtmemCurrMinor = new System.Windows.Forms.TextBox();
			this.labelExtmemCurrDot = new System.Windows.Forms.Label();
			this.textBoxExtmemCurrMajor = new System.Windows.Forms.TextBox();
			this.labelExtmemCurr = new System.Windows.Forms.Label();
			this.textBoxExtmemNewMinor = new System.Windows.Forms.TextBox();
			this.labelExtmemNewDot = new System.Windows.Forms.Label();
			this.textBoxExtmemNewMajor = new System.Windows.Forms.TextBox();
			this.labelExtmemNew = new System.Windows.Forms.Label();
			this.buttonExtmem = new System.Windows.Forms.Button();
			this.textBoxExtmem = new System.Windows.Forms.TextBox();
			this.flowLayoutPanelBottom = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.buttonCheck = new System.Windows.Forms.Button();
			this.checkBoxSyncClock = new System.Windows.Forms.CheckBox();
			this.splitContainerHorizontal.Panel1.SuspendLayout();
			this.splitContainerHorizontal.Panel2.SuspendLayout();
			this.splitContainerHorizontal.SuspendLayout();
			this.splitContainerVertical.Panel1.SuspendLayout();
			this.splitContainerVertical.Panel2.SuspendLayout();
			this.splitContainerVertical.SuspendLayout();
			this.groupBoxAppSw.SuspendLayout();
			this.groupBoxExtflash.SuspendLayout();
			this.flowLayoutPanelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerHorizontal
			// 
			this.splitContainerHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerHorizontal.IsSplitterFixed = true;
			this.splitContainerHorizontal.Location = new System.Drawing.Point(0, 0);
			this.splitContainerHorizontal.Name = "splitContainerHorizontal";
			this.splitContainerHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainerHorizontal.Panel1.Controls.Add(this.splitContainerVertical);
			this.splitContainerHorizontal.Panel2.Controls.Add(this.flowLayoutPanelBottom);
			this.splitContainerHorizontal.Size = new System.Drawing.Size(494, 190);
			this.splitContainerHorizontal.SplitterDistance = 133;
			this.splitContainerHorizontal.TabIndex = 0;
			// 
			// splitContainerVertical
			// 
			this.splitContainerVertical.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerVertical.IsSplitterFixed = true;
			this.splitContainerVertical.Location = new System.Drawing.Point(0, 0);
			this.splitContainerVertical.Name = "splitContainerVertical";
			this.splitContainerVertical.Panel1.Controls.Add(this.groupBoxAppSw);
			this.splitContainerVertical.Panel1.Padding = new System.Windows.Forms.Padding(10);
			this.splitContainerVertical.Panel2.Controls.Add(this.groupBoxExtflash);
			this.splitContainerVertical.Panel2.Padding = new System.Windows.Forms.Padding(10);
			this.splitContainerVertical.Size = new System.Drawing.Size(494, 133);
			this.splitContainerVertical.SplitterDistance = 247;
			this.splitContainerVertical.TabIndex = 0;
			// 
			// groupBoxAppSw
			// 
			this.groupBoxAppSw.Controls.Add(this.buttonAppSwRemove);
			this.groupBoxAppSw.Controls.Add(this.textBoxAppSwCurrMinor);
			this.groupBoxAppSw.Controls.Add(this.labelAppSwCurrDot);
			this.groupBoxAppSw.Controls.Add(this.textBoxAppSwCurrMajor);
			this.groupBoxAppSw.Controls.Add(this.labelAppswCurr);
			this.groupBoxAppSw.Controls.Add(this.textBoxAppSwNewMinor);
			this.groupBoxAppSw.Controls.Add(this.labelAppSwNewDot);
			this.groupBoxAppSw.Controls.Add(this.textBoxAppSwNewMajor);
			this.groupBoxAppSw.Controls.Add(this.labelAppSwNew);
			this.groupBoxAppSw.Controls.Add(this.buttonAppSw);
			this.groupBoxAppSw.Controls.Add(this.textBoxAppSw);
			this.groupBoxAppSw.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxAppSw.Location = new System.Drawing.Point(10, 10);
			this.groupBoxAppSw.Name = "groupBoxAppSw";
			this.groupBoxAppSw.Size = new System.Drawing.Size(227, 113);
			this.groupBoxAppSw.TabIndex = 1;
			this.groupBoxAppSw.TabStop = false;
			this.groupBoxAppSw.Text = "Application Software";
			// 
			// buttonAppSwRemove
			// 
			this.buttonAppSwRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAppSwRemove.BackgroundImage")));
			this.buttonAppSwRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonAppSwRemove.Location = new System.Drawing.Point(188, 56);
			this.buttonAppSwRemove.Name = "buttonAppSwRemove";
			this.buttonAppSwRemove.Size = new System.Drawing.Size(33, 23);
			this.buttonAppSwRemove.TabIndex = 2;
			this.buttonAppSwRemove.UseVisualStyleBackColor = true;
			this.buttonAppSwRemove.Visible = false;
			this.buttonAppSwRemove.Click += new System.EventHandler(this.buttonAppSwRemove_Click);
			// 
			// textBoxAppSwCurrMinor
			// 
			this.textBoxAppSwCurrMinor.Location = new System.Drawing.Point(134, 82);
			this.textBoxAppSwCurrMinor.Name = "textBoxAppSwCurrMinor";
			this.textBoxAppSwCurrMinor.ReadOnly = true;
			this.textBoxAppSwCurrMinor.Size = new System.Drawing.Size(26, 20);
			this.textBoxAppSwCurrMinor.TabIndex = 10;
			this.textBoxAppSwCurrMinor.TabStop = false;
			this.textBoxAppSwCurrMinor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAppSwCurrDot
			// 
			this.labelAppSwCurrDot.AutoSize = true;
			this.labelAppSwCurrDot.Location = new System.Drawing.Point(123, 85);
			this.labelAppSwCurrDot.Name = "labelAppSwCurrDot";
			this.labelAppSwCurrDot.Size = new System.Drawing.Size(10, 13);
			this.labelAppSwCurrDot.TabIndex = 9;
			this.labelAppSwCurrDot.Text = ".";
			// 
			// textBoxAppSwCurrMajor
			// 
			this.textBoxAppSwCurrMajor.Location = new System.Drawing.Point(96, 82);
			this.textBoxAppSwCurrMajor.Name = "textBoxAppSwCurrMajor";
			this.textBoxAppSwCurrMajor.ReadOnly = true;
			this.textBoxAppSwCurrMajor.Size = new System.Drawing.Size(26, 20);
			this.textBoxAppSwCurrMajor.TabIndex = 8;
			this.textBoxAppSwCurrMajor.TabStop = false;
			this.textBoxAppSwCurrMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAppswCurr
			// 
			this.labelAppswCurr.AutoSize = true;
			this.labelAppswCurr.Location = new System.Drawing.Point(6, 85);
			this.labelAppswCurr.Name = "labelAppswCurr";
			this.labelAppswCurr.Size = new System.Drawing.Size(81, 13);
			this.labelAppswCurr.TabIndex = 7;
			this.labelAppswCurr.Text = "Current version:";
			// 
			// textBoxAppSwNewMinor
			// 
			this.textBoxAppSwNewMinor.Location = new System.Drawing.Point(134, 57);
			this.textBoxAppSwNewMinor.Name = "textBoxAppSwNewMinor";
			this.textBoxAppSwNewMinor.ReadOnly = true;
			this.textBoxAppSwNewMinor.Size = new System.Drawing.Size(26, 20);
			this.textBoxAppSwNewMinor.TabIndex = 6;
			this.textBoxAppSwNewMinor.TabStop = false;
			this.textBoxAppSwNewMinor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAppSwNewDot
			// 
			this.labelAppSwNewDot.AutoSize = true;
			this.labelAppSwNewDot.Location = new System.Drawing.Point(123, 60);
			this.labelAppSwNewDot.Name = "labelAppSwNewDot";
			this.labelAppSwNewDot.Size = new System.Drawing.Size(10, 13);
			this.labelAppSwNewDot.TabIndex = 5;
			this.labelAppSwNewDot.Text = ".";
			// 
			// textBoxAppSwNewMajor
			// 
			this.textBoxAppSwNewMajor.Location = new System.Drawing.Point(96, 57);
			this.textBoxAppSwNewMajor.Name = "textBoxAppSwNewMajor";
			this.textBoxAppSwNewMajor.ReadOnly = true;
			this.textBoxAppSwNewMajor.Size = new System.Drawing.Size(26, 20);
			this.textBoxAppSwNewMajor.TabIndex = 4;
			this.textBoxAppSwNewMajor.TabStop = false;
			this.textBoxAppSwNewMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAppSwNew
			// 
			this.labelAppSwNew.AutoSize = true;
			this.labelAppSwNew.Location = new System.Drawing.Point(6, 60);
			this.labelAppSwNew.Name = "labelAppSwNew";
			this.labelAppSwNew.Size = new System.Drawing.Size(69, 13);
			this.labelAppSwNew.TabIndex = 3;
			this.labelAppSwNew.Text = "New version:";
			// 
			// buttonAppSw
			// 
			this.buttonAppSw.Image = global::TREX_2G_Programmer.Properties.Resources.folder_explore;
			this.buttonAppSw.Location = new System.Drawing.Point(188, 26);
			this.buttonAppSw.Name = "buttonAppSw";
			this.buttonAppSw.Size = new System.Drawing.Size(33, 23);
			this.buttonAppSw.TabIndex = 1;
			this.buttonAppSw.UseVisualStyleBackColor = true;
			this.buttonAppSw.Click += new System.EventHandler(this.buttonAppSw_Click);
			// 
			// textBoxAppSw
			// 
			this.textBoxAppSw.AllowDrop = true;
			this.textBoxAppSw.Location = new System.Drawing.Point(6, 28);
			this.textBoxAppSw.Name = "textBoxAppSw";
			this.textBoxAppSw.ReadOnly = true;
			this.textBoxAppSw.Size = new System.Drawing.Size(176, 20);
			this.textBoxAppSw.TabIndex = 0;
			this.textBoxAppSw.Text = "Drag application binary here";
			this.textBoxAppSw.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxAppSw_DragDrop);
			this.textBoxAppSw.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxAppSw_DragEnter);
			// 
			// groupBoxExtflash
			// 
			this.groupBoxExtflash.Controls.Add(this.buttonExtmemRemove);
			this.groupBoxExtflash.Controls.Add(this.textBoxExtmemCurrMinor);
			this.groupBoxExtflash.Controls.Add(this.labelExtmemCurrDot);
			this.groupBoxExtflash.Controls.Add(this.textBoxExtmemCurrMajor);
			this.groupBoxExtflash.Controls.Add(this.labelExtmemCurr);
			this.groupBoxExtflash.Controls.Add(this.textBoxExtmemNewMinor);
			this.groupBoxExtflash.Controls.Add(this.labelExtmemNewDot);
			this.groupBoxExtflash.Controls.Add(this.textBoxExtmemNewMajor);
			this.groupBoxExtflash.Controls.Add(this.labelExtmemNew);
			this.groupBoxExtflash.Controls.Add(this.buttonExtmem);
			this.groupBoxExtflash.Controls.Add(this.textBoxExtmem);
			this.groupBoxExtflash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxExtflash.Location = new System.Drawing.Point(10, 10);
			this.groupBoxExtflash.Name = "groupBoxExtflash";
			this.groupBoxExtflash.Size = new System.Drawing.Size(223, 113);
			this.groupBoxExtflash.TabIndex = 3;
			this.groupBoxExtflash.TabStop = false;
			this.groupBoxExtflash.Text = "User Interface";
			// 
			// buttonExtmemRemove
			// 
			this.buttonExtmemRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExtmemRemove.BackgroundImage")));
			this.buttonExtmemRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonExtmemRemove.Location = new System.Drawing.Point(184, 56);
			this.buttonExtmemRemove.Name = "buttonExtmemRemove";
			this.buttonExtmemRemove.Size = new System.Drawing.Size(33, 23);
			this.buttonExtmemRemove.TabIndex = 2;
			this.buttonExtmemRemove.UseVisualStyleBackColor = true;
			this.buttonExtmemRemove.Visible = false;
			this.buttonExtmemRemove.Click += new System.EventHandler(this.buttonExtmemRemove_Click);
			// 
			// textBoxExtmemCurrMinor
			// 
			this.textBoxExtmemCurrMinor.Location = new System.Drawing.Point(134, 83);
			this.textBoxExtmemCurrMinor.Name = "textBoxExtmemCurrMinor";
			this.textBoxExtmemCurrMinor.ReadOnly = true;
			this.textBoxExtmemCurrMinor.Size = new System.Drawing.Size(26, 20);
			this.textBoxExtmemCurrMinor.TabIndex = 18;
			this.textBoxExtmemCurrMinor.TabStop = false;
			this.textBoxExtmemCurrMinor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelExtmemCurrDot
			// 
			this.labelExtmemCurrDot.AutoSize = true;
			this.labelExtmemCurrDot.Location = new System.Drawing.Point(123, 86);
			this.labelExtmemCurrDot.Name = "labelExtmemCurrDot";
			this.labelExtmemCurrDot.Size = new System.Drawing.Size(10, 13);
			this.labelExtmemCurrDot.TabIndex = 17;
			this.labelExtmemCurrDot.Text = ".";
			// 
			// textBoxExtmemCurrMajor
			// 
			this.textBoxExtmemCurrMajor.Location = new System.Drawing.Point(96, 83);
			this.textBoxExtmemCurrMajor.Name = "textBoxExtmemCurrMajor";
			this.textBoxExtmemCurrMajor.ReadOnly = true;
			this.textBoxExtmemCurrMajor.Size = new System.Drawing.Size(26, 20);
			this.textBoxExtmemCurrMajor.TabIndex = 16;
			this.textBoxExtmemCurrMajor.TabStop = false;
			this.textBoxExtmemCurrMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelExtmemCurr
			// 
			this.labelExtmemCurr.AutoSize = true;
			this.labelExtmemCurr.Location = new System.Drawing.Point(6, 86);
			this.labelExtmemCurr.Name = "labelExtmemCurr";
			this.labelExtmemCurr.Size = new System.Drawing.Size(81, 13);
			this.labelExtmemCurr.TabIndex = 15;
			this.labelExtmemCurr.Text = "Current version:";
			// 
			// textBoxExtmemNewMinor
			// 
			this.textBoxExtmemNewMinor.Location = new System.Drawing.Point(134, 58);
			this.textBoxExtmemNewMinor.Name = "textBoxExtmemNewMinor";
			this.textBoxExtmemNewMinor.ReadOnly = true;
			this.textBoxExtmemNewMinor.Size = new System.Drawing.Size(26, 20);
			this.textBoxExtmemNewMinor.TabIndex = 14;
			this.textBoxExtmemNewMinor.TabStop = false;
			this.textBoxExtmemNewMinor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelExtmemNewDot
			// 
			this.labelExtmemNewDot.AutoSize = true;
			this.labelExtmemNewDot.Location = new System.Drawing.Point(123, 61);
			this.labelExtmemNewDot.Name = "labelExtmemNewDot";
			this.labelExtmemNewDot.Size = new System.Drawing.Size(10, 13);
			this.labelExtmemNewDot.TabIndex = 13;
			this.labelExtmemNewDot.Text = ".";
			// 
			// textBoxExtmemNewMajor
			// 
			this.textBoxExtmemNewMajor.Location = new System.Drawing.Point(96, 58);
			this.textBoxExtmemNewMajor.Name = "textBoxExtmemNewMajor";
			this.textBoxExtmemNewMajor.ReadOnly = true;
			this.textBoxExtmemNewMajor.Size = new System.Drawing.Size(26, 20);
			this.textBoxExtmemNewMajor.TabIndex = 12;
			this.textBoxExtmemNewMajor.TabStop = false;
			this.textBoxExtmemNewMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelExtmemNew
			// 
			this.labelExtmemNew.AutoSize = true;
			this.labelExtmemNew.Location = new System.Drawing.Point(6, 61);
			this.labelExtmemNew.Name = "labelExtmemNew";
			this.labelExtmemNew.Size = new System.Drawing.Size(69, 13);
			this.labelExtmemNew.TabIndex = 11;
			this.labelExtmemNew.Text = "New version:";
			// 
			// buttonExtmem
			// 
			this.buttonExtmem.Image = global::TREX_2G_Programmer.Properties.Resources.folder_explore;
			this.buttonExtmem.Location = new System.Drawing.Point(184, 27);
			this.buttonExtmem.Name = "buttonExtmem";
			this.buttonExtmem.Size = new System.Drawing.Size(33, 23);
			this.buttonExtmem.TabIndex = 1;
			this.buttonExtmem.UseVisualStyleBackColor = true;
			this.buttonExtmem.Click += new System.EventHandler(this.buttonExtmem_Click);
			// 
			// textBoxExtmem
			// 
			this.textBoxExtmem.AllowDrop = true;
			this.textBoxExtmem.Location = new System.Drawing.Point(6, 29);
			this.textBoxExtmem.Name = "textBoxExtmem";
			this.textBoxExtmem.ReadOnly = true;
			this.textBoxExtmem.Size = new System.Drawing.Size(172, 20);
			this.textBoxExtmem.TabIndex = 0;
			this.textBoxExtmem.Text = "Drag interface file here";
			this.textBoxExtmem.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxExtmem_DragDrop);
			this.textBoxExtmem.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxExtmem_DragEnter);
			// 
			// flowLayoutPanelBottom
			// 
			this.flowLayoutPanelBottom.Controls.Add(this.buttonWrite);
			this.flowLayoutPanelBottom.Controls.Add(this.buttonCheck);
			this.flowLayoutPanelBottom.Controls.Add(this.checkBoxSyncClock);
			this.flowLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelBottom.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanelBottom.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanelBottom.Name = "flowLayoutPanelBottom";
			this.flowLayoutPanelBottom.Padding = new System.Windows.Forms.Padding(0, 3, 8, 0);
			this.flowLayoutPanelBottom.Size = new System.Drawing.Size(494, 53);
			this.flowLayoutPanelBottom.TabIndex = 7;
			// 
			// buttonWrite
			// 
			this.buttonWrite.AutoSize = true;
			this.buttonWrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonWrite.Enabled = false;
			this.buttonWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonWrite.ForeColor = System.Drawing.Color.Green;
			this.buttonWrite.Location = new System.Drawing.Point(408, 6);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(75, 37);
			this.buttonWrite.TabIndex = 0;
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// buttonCheck
			// 
			this.buttonCheck.AutoSize = true;
			this.buttonCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCheck.ForeColor = System.Drawing.Color.RoyalBlue;
			this.buttonCheck.Location = new System.Drawing.Point(327, 6);
			this.buttonCheck.Name = "buttonCheck";
			this.buttonCheck.Size = new System.Drawing.Size(75, 37);
			this.buttonCheck.TabIndex = 1;
			this.buttonCheck.Text = "Check";
			this.buttonCheck.UseVisualStyleBackColor = true;
			this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
			// 
			// checkBoxSyncClock
			// 
			this.checkBoxSyncClock.AutoSize = true;
			this.checkBoxSyncClock.Checked = true;
			this.checkBoxSyncClock.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSyncClock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBoxSyncClock.Location = new System.Drawing.Point(208, 6);
			this.checkBoxSyncClock.Name = "checkBoxSyncClock";
			this.checkBoxSyncClock.Size = new System.Drawing.Size(113, 37);
			this.checkBoxSyncClock.TabIndex = 0;
			this.checkBoxSyncClock.Text = "Synchronize clock";
			this.checkBoxSyncClock.UseVisualStyleBackColor = true;
			// 
			// UpgradeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 190);
			this.Controls.Add(this.splitContainerHorizontal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "UpgradeForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Firmware Upgrade";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UpgradeForm_KeyPress);
			this.splitContainerHorizontal.Panel1.ResumeLayout(false);
			this.splitContainerHorizontal.Panel2.ResumeLayout(false);
			this.splitContainerHorizontal.ResumeLayout(false);
			this.splitContainerVertical.Panel1.ResumeLayout(false);
			this.splitContainerVertical.Panel2.ResumeLayout(false);
			this.splitContainerVertical.ResumeLayout(false);
			this.groupBoxAppSw.ResumeLayout(false);
			this.groupBoxAppSw.PerformLayout();
			this.groupBoxExtflash.ResumeLayout(false);
			this.groupBoxExtflash.PerformLayout();
			this.flowLayoutPanelBottom.ResumeLayout(false);
			this.flowLayoutPanelBottom.PerformLayout();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.SplitContainer splitContainerHorizontal;
		private System.Windows.Forms.SplitContainer splitContainerVertical;
		private System.Windows.Forms.GroupBox groupBoxAppSw;
		private System.Windows.Forms.TextBox textBoxAppSwCurrMinor;
		private System.Windows.Forms.Label labelAppSwCurrDot;
		private System.Windows.Forms.TextBox textBoxAppSwCurrMajor;
		private System.Windows.Forms.Label labelAppswCurr;
		private System.Windows.Forms.TextBox textBoxAppSwNewMinor;
		private System.Windows.Forms.Label labelAppSwNewDot;
		private System.Windows.Forms.TextBox textBoxAppSwNewMajor;
		private System.Windows.Forms.Label labelAppSwNew;
		private System.Windows.Forms.Button buttonAppSw;
		private System.Windows.Forms.TextBox textBoxAppSw;
		private System.Windows.Forms.GroupBox groupBoxExtflash;
		private System.Windows.Forms.TextBox textBoxExtmemCurrMinor;
		private System.Windows.Forms.Label labelExtmemCurrDot;
		private System.Windows.Forms.TextBox textBoxExtmemCurrMajor;
		private System.Windows.Forms.Label labelExtmemCurr;
		private System.Windows.Forms.TextBox textBoxExtmemNewMinor;
		private System.Windows.Forms.Label labelExtmemNewDot;
		private System.Windows.Forms.TextBox textBoxExtmemNewMajor;
		private System.Windows.Forms.Label labelExtmemNew;
		private System.Windows.Forms.Button buttonExtmem;
		private System.Windows.Forms.TextBox textBoxExtmem;
		private System.Windows.Forms.Button buttonCheck;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.CheckBox checkBoxSyncClock;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelBottom;
		private System.Windows.Forms.Button buttonAppSwRemove;
		private System.Windows.Forms.Button buttonExtmemRemove;
	}
}
