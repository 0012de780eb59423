namespace StaticWeightSystem {
    partial class frmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnufileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuloginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuprintersetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuexitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnugoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuownerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnureportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnureport1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnureport2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnusearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnumanagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnudaylyreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuweeklyreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumounlyreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuyesrlyreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnugoodsreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucustomerreportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.รายชอคนขบรถToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnusecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuuserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuauthenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuaboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuaboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumanagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuregisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbo_tool_port = new System.Windows.Forms.ToolStripDropDownButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgNotify = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnufileToolStripMenuItem,
            this.mnumasterToolStripMenuItem,
            this.mnureportToolStripMenuItem,
            this.mnumanagerToolStripMenuItem,
            this.toolStripMenuItem5,
            this.mnusecurityToolStripMenuItem,
            this.mnuaboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(529, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnufileToolStripMenuItem
            // 
            this.mnufileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuloginToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mnuprintersetupToolStripMenuItem,
            this.toolStripMenuItem11,
            this.toolStripMenuItem2,
            this.mnuexitToolStripMenuItem});
            this.mnufileToolStripMenuItem.Name = "mnufileToolStripMenuItem";
            this.mnufileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.mnufileToolStripMenuItem.Text = "ไฟล์";
            // 
            // mnuloginToolStripMenuItem
            // 
            this.mnuloginToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.login;
            this.mnuloginToolStripMenuItem.Name = "mnuloginToolStripMenuItem";
            this.mnuloginToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.mnuloginToolStripMenuItem.Text = "ลงชื่อเข้าใช้งาน";
            this.mnuloginToolStripMenuItem.Click += new System.EventHandler(this.mnuloginToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuprintersetupToolStripMenuItem
            // 
            this.mnuprintersetupToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.print;
            this.mnuprintersetupToolStripMenuItem.Name = "mnuprintersetupToolStripMenuItem";
            this.mnuprintersetupToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.mnuprintersetupToolStripMenuItem.Text = "เครื่องพิมพ์";
            this.mnuprintersetupToolStripMenuItem.Click += new System.EventHandler(this.mnuprintersetupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Image = global::StaticWeightSystem.Properties.Resources.config;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem11.Text = "ตั้งค่าระยะขอบกระดาษตั๋วชั่ง";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuexitToolStripMenuItem
            // 
            this.mnuexitToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.home;
            this.mnuexitToolStripMenuItem.Name = "mnuexitToolStripMenuItem";
            this.mnuexitToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.mnuexitToolStripMenuItem.Text = "จบการทำงาน";
            this.mnuexitToolStripMenuItem.Click += new System.EventHandler(this.mnuexitToolStripMenuItem_Click);
            // 
            // mnumasterToolStripMenuItem
            // 
            this.mnumasterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnugoodsToolStripMenuItem,
            this.mnucustomerToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem3,
            this.mnuownerToolStripMenuItem});
            this.mnumasterToolStripMenuItem.Name = "mnumasterToolStripMenuItem";
            this.mnumasterToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.mnumasterToolStripMenuItem.Text = "ข้อมูลพื้นฐาน";
            // 
            // mnugoodsToolStripMenuItem
            // 
            this.mnugoodsToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.basket;
            this.mnugoodsToolStripMenuItem.Name = "mnugoodsToolStripMenuItem";
            this.mnugoodsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mnugoodsToolStripMenuItem.Text = "ข้อมูลสินค้า";
            this.mnugoodsToolStripMenuItem.Click += new System.EventHandler(this.mnugoodsToolStripMenuItem_Click);
            // 
            // mnucustomerToolStripMenuItem
            // 
            this.mnucustomerToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.business_contact;
            this.mnucustomerToolStripMenuItem.Name = "mnucustomerToolStripMenuItem";
            this.mnucustomerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mnucustomerToolStripMenuItem.Text = "ข้อมูลลูกค้า";
            this.mnucustomerToolStripMenuItem.Click += new System.EventHandler(this.mnucustomerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::StaticWeightSystem.Properties.Resources.business_contact;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem8.Text = "พนักงานขับรถ";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuownerToolStripMenuItem
            // 
            this.mnuownerToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.my_account;
            this.mnuownerToolStripMenuItem.Name = "mnuownerToolStripMenuItem";
            this.mnuownerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mnuownerToolStripMenuItem.Text = "ข้อมูลผู้ประกอบการ";
            this.mnuownerToolStripMenuItem.Click += new System.EventHandler(this.mnuownerToolStripMenuItem_Click);
            // 
            // mnureportToolStripMenuItem
            // 
            this.mnureportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnureport1ToolStripMenuItem,
            this.mnureport2ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.mnusearchToolStripMenuItem,
            this.toolStripMenuItem7});
            this.mnureportToolStripMenuItem.Name = "mnureportToolStripMenuItem";
            this.mnureportToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.mnureportToolStripMenuItem.Text = "รายการชั่ง";
            // 
            // mnureport1ToolStripMenuItem
            // 
            this.mnureport1ToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.attibutes;
            this.mnureport1ToolStripMenuItem.Name = "mnureport1ToolStripMenuItem";
            this.mnureport1ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.mnureport1ToolStripMenuItem.Text = "รายการรถค้างชั่ง";
            this.mnureport1ToolStripMenuItem.Click += new System.EventHandler(this.mnureport1ToolStripMenuItem_Click);
            // 
            // mnureport2ToolStripMenuItem
            // 
            this.mnureport2ToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.archives;
            this.mnureport2ToolStripMenuItem.Name = "mnureport2ToolStripMenuItem";
            this.mnureport2ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.mnureport2ToolStripMenuItem.Text = "รายการรถชั่งแล้ว";
            this.mnureport2ToolStripMenuItem.Click += new System.EventHandler(this.mnureport2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // mnusearchToolStripMenuItem
            // 
            this.mnusearchToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.search;
            this.mnusearchToolStripMenuItem.Name = "mnusearchToolStripMenuItem";
            this.mnusearchToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.mnusearchToolStripMenuItem.Text = "สรุปรายการชั่ง";
            this.mnusearchToolStripMenuItem.Click += new System.EventHandler(this.mnusearchToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
            // 
            // mnumanagerToolStripMenuItem
            // 
            this.mnumanagerToolStripMenuItem.Name = "mnumanagerToolStripMenuItem";
            this.mnumanagerToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.mnumanagerToolStripMenuItem.Text = "ชั่งน้ำหนัก";
            this.mnumanagerToolStripMenuItem.Click += new System.EventHandler(this.mnumanagerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnudaylyreportToolStripMenuItem,
            this.mnuweeklyreportToolStripMenuItem,
            this.mnumounlyreportToolStripMenuItem,
            this.mnuyesrlyreportToolStripMenuItem,
            this.toolStripMenuItem6,
            this.mnugoodsreportToolStripMenuItem,
            this.mnucustomerreportToolStripMenuItem,
            this.รายชอคนขบรถToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuItem5.Text = "รายงาน";
            // 
            // mnudaylyreportToolStripMenuItem
            // 
            this.mnudaylyreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.calendar;
            this.mnudaylyreportToolStripMenuItem.Name = "mnudaylyreportToolStripMenuItem";
            this.mnudaylyreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnudaylyreportToolStripMenuItem.Text = "รายงานการชั่งประจำวัน";
            this.mnudaylyreportToolStripMenuItem.Click += new System.EventHandler(this.mnudaylyreportToolStripMenuItem_Click);
            // 
            // mnuweeklyreportToolStripMenuItem
            // 
            this.mnuweeklyreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.calendar;
            this.mnuweeklyreportToolStripMenuItem.Name = "mnuweeklyreportToolStripMenuItem";
            this.mnuweeklyreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnuweeklyreportToolStripMenuItem.Text = "รายงานการชั่งประจำสัปดาห์";
            this.mnuweeklyreportToolStripMenuItem.Click += new System.EventHandler(this.mnuweeklyreportToolStripMenuItem_Click);
            // 
            // mnumounlyreportToolStripMenuItem
            // 
            this.mnumounlyreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.calendar;
            this.mnumounlyreportToolStripMenuItem.Name = "mnumounlyreportToolStripMenuItem";
            this.mnumounlyreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnumounlyreportToolStripMenuItem.Text = "รายงานการชั่งประจำเดือน";
            this.mnumounlyreportToolStripMenuItem.Click += new System.EventHandler(this.mnumounlyreportToolStripMenuItem_Click);
            // 
            // mnuyesrlyreportToolStripMenuItem
            // 
            this.mnuyesrlyreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.calendar;
            this.mnuyesrlyreportToolStripMenuItem.Name = "mnuyesrlyreportToolStripMenuItem";
            this.mnuyesrlyreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnuyesrlyreportToolStripMenuItem.Text = "รายงานการชั่งประจำปี";
            this.mnuyesrlyreportToolStripMenuItem.Click += new System.EventHandler(this.mnuyesrlyreportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(192, 6);
            // 
            // mnugoodsreportToolStripMenuItem
            // 
            this.mnugoodsreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.attibutes;
            this.mnugoodsreportToolStripMenuItem.Name = "mnugoodsreportToolStripMenuItem";
            this.mnugoodsreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnugoodsreportToolStripMenuItem.Text = "รายการสินค้า";
            this.mnugoodsreportToolStripMenuItem.Click += new System.EventHandler(this.mnugoodsreportToolStripMenuItem_Click);
            // 
            // mnucustomerreportToolStripMenuItem
            // 
            this.mnucustomerreportToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.attibutes;
            this.mnucustomerreportToolStripMenuItem.Name = "mnucustomerreportToolStripMenuItem";
            this.mnucustomerreportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mnucustomerreportToolStripMenuItem.Text = "รายชื่อลูกค้า";
            this.mnucustomerreportToolStripMenuItem.Click += new System.EventHandler(this.mnucustomerreportToolStripMenuItem_Click);
            // 
            // รายชอคนขบรถToolStripMenuItem
            // 
            this.รายชอคนขบรถToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.attibutes;
            this.รายชอคนขบรถToolStripMenuItem.Name = "รายชอคนขบรถToolStripMenuItem";
            this.รายชอคนขบรถToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.รายชอคนขบรถToolStripMenuItem.Text = "รายชื่อพนักงานขับรถ";
            this.รายชอคนขบรถToolStripMenuItem.Click += new System.EventHandler(this.รายชอคนขบรถToolStripMenuItem_Click);
            // 
            // mnusecurityToolStripMenuItem
            // 
            this.mnusecurityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuuserToolStripMenuItem,
            this.mnuauthenToolStripMenuItem});
            this.mnusecurityToolStripMenuItem.Name = "mnusecurityToolStripMenuItem";
            this.mnusecurityToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.mnusecurityToolStripMenuItem.Text = "สิทธิการใช้งาน";
            // 
            // mnuuserToolStripMenuItem
            // 
            this.mnuuserToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.user;
            this.mnuuserToolStripMenuItem.Name = "mnuuserToolStripMenuItem";
            this.mnuuserToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mnuuserToolStripMenuItem.Text = "กำหนดผู้ใช้งาน";
            this.mnuuserToolStripMenuItem.Click += new System.EventHandler(this.mnuuserToolStripMenuItem_Click);
            // 
            // mnuauthenToolStripMenuItem
            // 
            this.mnuauthenToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.config;
            this.mnuauthenToolStripMenuItem.Name = "mnuauthenToolStripMenuItem";
            this.mnuauthenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mnuauthenToolStripMenuItem.Text = "กำหนดสืทธิการใช้งานโปรแกรม";
            this.mnuauthenToolStripMenuItem.Click += new System.EventHandler(this.mnuauthenToolStripMenuItem_Click);
            // 
            // mnuaboutToolStripMenuItem
            // 
            this.mnuaboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuaboutToolStripMenuItem1,
            this.mnumanagementToolStripMenuItem,
            this.mnuregisterToolStripMenuItem});
            this.mnuaboutToolStripMenuItem.Name = "mnuaboutToolStripMenuItem";
            this.mnuaboutToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.mnuaboutToolStripMenuItem.Text = "เกี่ยวกับโปรแกรม";
            // 
            // mnuaboutToolStripMenuItem1
            // 
            this.mnuaboutToolStripMenuItem1.Image = global::StaticWeightSystem.Properties.Resources.bookmark;
            this.mnuaboutToolStripMenuItem1.Name = "mnuaboutToolStripMenuItem1";
            this.mnuaboutToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.mnuaboutToolStripMenuItem1.Text = "เกี่ยวกับโปรแกรม";
            this.mnuaboutToolStripMenuItem1.Click += new System.EventHandler(this.mnuaboutToolStripMenuItem1_Click);
            // 
            // mnumanagementToolStripMenuItem
            // 
            this.mnumanagementToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.settings;
            this.mnumanagementToolStripMenuItem.Name = "mnumanagementToolStripMenuItem";
            this.mnumanagementToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.mnumanagementToolStripMenuItem.Text = "ตัวจัดการระบบ";
            this.mnumanagementToolStripMenuItem.Click += new System.EventHandler(this.mnumanagementToolStripMenuItem_Click);
            // 
            // mnuregisterToolStripMenuItem
            // 
            this.mnuregisterToolStripMenuItem.Image = global::StaticWeightSystem.Properties.Resources.email;
            this.mnuregisterToolStripMenuItem.Name = "mnuregisterToolStripMenuItem";
            this.mnuregisterToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.mnuregisterToolStripMenuItem.Text = "ลงทะเบียนโปรแกรม";
            this.mnuregisterToolStripMenuItem.Visible = false;
            this.mnuregisterToolStripMenuItem.Click += new System.EventHandler(this.mnuregisterToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSplitButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(529, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::StaticWeightSystem.Properties.Resources.login;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "ลงชื่อเข้าใช้งาน";
            this.toolStripButton1.Click += new System.EventHandler(this.mnuloginToolStripMenuItem_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::StaticWeightSystem.Properties.Resources.check;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "ชั่งน้ำหนัก";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::StaticWeightSystem.Properties.Resources.attibutes;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "รายงานรถค้างชั่ง";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::StaticWeightSystem.Properties.Resources.archives;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "รายงานรถชั่งแล้ว";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::StaticWeightSystem.Properties.Resources.search;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "สรุปรายงานการชั่ง";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.cbo_tool_port});
            this.statusStrip1.Location = new System.Drawing.Point(0, 303);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(529, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Image = global::StaticWeightSystem.Properties.Resources.database;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel1.Text = "server=(local)";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Image = global::StaticWeightSystem.Properties.Resources.user;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(149, 17);
            this.toolStripStatusLabel2.Text = "ผู้ใช้งานปัจจุบัน[ผู้ดูแลระบบ]";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // cbo_tool_port
            // 
            this.cbo_tool_port.Image = global::StaticWeightSystem.Properties.Resources.config;
            this.cbo_tool_port.Name = "cbo_tool_port";
            this.cbo_tool_port.Size = new System.Drawing.Size(90, 20);
            this.cbo_tool_port.Text = "พอร์ตสือสาร";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(529, 325);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "โปรแกรมเคริ้องชั่งรถบรรทุก";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnufileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnumasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnureportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnusecurityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnumanagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuaboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSplitButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripMenuItem mnuloginToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuprintersetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuexitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnugoodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnucustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuownerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnureport1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnureport2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnusearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuuserToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripDropDownButton cbo_tool_port;
        private System.Windows.Forms.ToolStripMenuItem mnuaboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bgNotify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnudaylyreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuweeklyreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnumounlyreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuyesrlyreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuauthenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnumanagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuregisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnugoodsreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnucustomerreportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem รายชอคนขบรถToolStripMenuItem;
    }
}
