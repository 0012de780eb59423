/*
 * Runs the main MDI window of a weighing program, routing menu and toolbar clicks to child forms,
 * password-guarded settings dialogs and printed reports. Most record and list forms go through
 * ShowAccessForm, which needs a logged-in user and the matching flag in Program.login.Autherity,
 * then opens the form as an MDI child or brings forward one already open. Report handlers read
 * tbl_transaction, tbl_goods, tbl_customer or tbl_driver through Func.db and hand the DataTable to
 * frmPrint.Print. Login state in Program.login is read by the close, login and access handlers. A
 * status-bar drop-down turns the frmDispalyWeight scale display on or off.
 */
namespace StaticWeightSystem {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using WeightSDK;
    using StaticWeightSystem;
    using StaticWeightSystem.Class;
    using StaticWeightSystem.Properties;

    public partial class frmMain : Form {
        /// <summary>
        /// Report name handed to frmPrint.Print by the daily, weekly, monthly and yearly
        /// transaction reports; the goods, customer and driver lists pass their own names instead.
        /// </summary>
        private object default_ducument = "rpt_std";
        /// <summary>
        /// Receives the Tag of the paper-margin dialog when that dialog closes with OK.
        /// </summary>
        private object setting = string.Empty;

        public frmMain() {
            InitializeComponent();
            // Must be set before any child is opened, because ShowAccessForm assigns this form as
            // MdiParent and reads MdiChildren.
            this.IsMdiContainer = true;
            this.WindowState = FormWindowState.Maximized;            
            // Load and FormClosing are attached here, in code, rather than in InitializeComponent.
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
        }

        /// <summary>
        /// A logged-in user is asked to confirm, with No as the default button; Yes logs the exit
        /// and ends the process, No sets e.Cancel so the window stays open. With no user logged in
        /// the process ends at once, without a prompt or a log entry. Exceptions raised here are
        /// swallowed.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                if (Program.login.IsLogin) {
                    if (MessageBox.Show("คุณต้องการออกจากโปรแกรมใช่หรือไม่ ?", "ออกจากโปรแกรม", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                        Program.ActivityLog.log(libLogs.emLogId.iEXIT, libLogs.emLogType.Information, "ปิดโปรแกรมสมบูรณ์");
                        // Environment.Exit ends the whole process, so no later closing code on
                        // this or child forms gets a chance to run.
                        Environment.Exit(0);
                    }
                    else { e.Cancel = true; }
                }
                else {
                    Environment.Exit(0);
                }
            }
            catch { }
        }

        private void frmMain_Load(object sender, EventArgs e) {
            try {
                Program.ActivityLog.log(libLogs.emLogId.iMAIN, libLogs.emLogType.Information, "โปรแกรมเริ่มทำงาน");
                // The caption is rebuilt from Func's application values, replacing the fixed title
                // set in InitializeComponent.
                this.Text = string.Format("{0} {1} รุ่น [{2}]", Func.AppDescription, Func.AppName, Func.AppModel);
                this.toolStripStatusLabel2.Text = string.Format("ผู้ใช้งานปัจจุบัน [{0}]", Program.login.username);
                this.toolStripStatusLabel1.Text = string.Format("server ={0};database={1}", Func.db.Server, Func.db.Database);
                // Only the exact string TRUE counts; a value such as true or True reads as false.
                bool bootWeight = Func.PreferentGet("BOOTWEIGHT").ToString() == "TRUE";
                // This first entry is the on/off switch for the scale display, and its text is the
                // only record of the current state; item_onClick reads that text back to decide
                // what to do.
                this.cbo_tool_port.DropDownItems.Add(bootWeight ? "ปิดการใช้งานเครื่องชั่ง" : "เปิดการใช้งานเครื่องชั่ง", Resources._lock, this.item_onClick);
                // A "-" text is added as a divider between the drop-down entries.
                this.cbo_tool_port.DropDownItems.Add("-", null, null);
                this.cbo_tool_port.DropDownItems.Add("ตั้งค่าพอร์ตสือสาร", Resources.config, this.portSetting_onClick);
                this.cbo_tool_port.DropDownItems.Add("-", null, null);
                this.cbo_tool_port.DropDownItems.Add("ตั้งค่าฐานข้อมูล", Resources.database, this.ServerSetting_onClick);
                // The scale display starts at load only when the BOOTWEIGHT preference is exactly
                // "TRUE"; any other case or value leaves it off. The status menu item above is
                // created with the text that matches: "turn off" when it starts, else "turn on".
                if (bootWeight) frmDispalyWeight.Run(this, "กก");
                // The timer is started last, so if any step above throws, control jumps to the
                // catch and the timer stays stopped.
                this.timer1.Start();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The database settings form opens only after frmPassword, built with the
        /// SETTINGS_PASSWORD key, closes with OK. An OK from frmSettingServer triggers nothing
        /// further here.
        /// </summary>
        private void ServerSetting_onClick(object sender, EventArgs e) {
            using(var pass = new frmPassword("SETTINGS_PASSWORD","รหัสผ่าน")){
                pass.Icon = this.Icon;
                pass.Text = "รหัสผ่านตั้งค่าฐานข้อมูล";
                if(pass.ShowDialog()==DialogResult.OK){
                    using (var fsv = new frmSettingServer()) {
                        fsv.Icon = this.Icon;
                        if (fsv.ShowDialog() == DialogResult.OK) { }
                    }
                }
            }
        }



        /// <summary>
        /// Uses the same SETTINGS_PASSWORD gate as the database settings; only when both the
        /// password dialog and frmSettiing return OK is Program.cnf saved.
        /// </summary>
        private void portSetting_onClick(object sender, EventArgs e) {
            using(var pass = new frmPassword("SETTINGS_PASSWORD","รหัสผ่าน")){
                pass.Icon = this.Icon;
                pass.Text = "รหัสผ่านตั้งค่าพอร์ตสือสาร";
                if(pass.ShowDialog()==DialogResult.OK){
                    using (var env= new frmSettiing()) {
                        env.Icon = this.Icon;
                        if (env.ShowDialog() == DialogResult.OK) {
                            Program.cnf.SaveConfig();
                        }
                    }
                }
            }

        }


        /// <summary>
        /// The action is chosen by the item's own text: text containing the "turn on" word starts
        /// the display and flips the text to "turn off", any other text stops it and flips back.
        /// Because "turn off" is the "turn on" word minus its leading vowel sign, the "turn off"
        /// text never matches, so each click alternates the two branches.
        /// </summary>
        private void item_onClick(object sender, EventArgs e) {
            var m = sender as ToolStripItem;
            if (m.Text.IndexOf("เปิด") != -1) {
                m.Text = "ปิดการใช้งานเครื่องชั่ง";
                frmDispalyWeight.Run(this, "กก");
            }
            else {
                m.Text = "เปิดการใช้งานเครื่องชั่ง";
                frmDispalyWeight.Exit();
            }
        }

        private void mnuownerToolStripMenuItem_Click(object sender, EventArgs e) {
            // The first argument to frmPassword is built from Func.GetDateTimeNow as yyMMdd, so it
            // changes each day. Once that dialog returns OK, the owner form still goes through
            // ShowAccessForm with allow4.
            using(var pass = new frmPassword( string.Format("{0:yyMMdd}",Func.GetDateTimeNow()),"รหัสผ่าน")){
                pass.Icon = this.Icon;
                pass.Text = "รหัสผ่านตั้งค่าผู้ประกอบการ";
                if(pass.ShowDialog()== DialogResult.OK){
                    ShowAccessForm(new frmOwner(),Program.login.Autherity.allow4);
                }
            }            
        }


        /// <summary>
        /// Goods data opens through ShowAccessForm, gated by allow2.
        /// </summary>
        private void mnugoodsToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmGoods(),Program.login.Autherity.allow2);
        }

        /// <summary>
        /// The login check comes before the authority check, so a logged-out user sees the sign-in
        /// warning whatever IsAllow holds; IsAllow defaults to false, so a call that omits it is
        /// always refused. An open MDI child whose Name equals the new form's Name is activated and
        /// the new instance is disposed, so at most one child per Name is open. If none matches,
        /// the new form takes this window's icon and is shown as a child.
        /// </summary>
        private void ShowAccessForm(Form frm,bool IsAllow = false) {
            //check user login is complete
            if ( Program.login.IsLogin == false) 
            {
                frm = null;
                MessageBox.Show("กรุณาลงชื่อเข้าใช้งาน","แจ้งให้ทราบ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            //check Access autherity
            if (IsAllow == false) 
            {
                frm = null;
                MessageBox.Show("ไม่พบสิทธิเข้าใช้งานกรุณาตรวจสอบ หรือ ติดต่อผู้ดูแลระบบ", "แจ้งให้ทราบ", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            bool IsKey = false;
            var forms = this.MdiChildren;
            // With no children open, the else branch shows the form directly without the Name
            // search.
            if (forms.Length != 0) {
                foreach (var f in forms) {
                    if (f.Name == frm.Name) {
                        IsKey = true;
                        frm.Dispose();
                        f.Activate();
                        break;
                    }
                }

                if (!IsKey) {
                    frm.Icon = this.Icon;
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else {
                frm.Icon = this.Icon;
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Customer data is gated by allow3, the same flag that toolStripMenuItem8_Click uses for
        /// the driver form, so one flag grants both.
        /// </summary>
        private void mnucustomerToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmCustomer(),Program.login.Autherity.allow3);
        }


        /// <summary>
        /// The toolbar's toolStripButton4 opens the same form under the same flag, allow9.
        /// </summary>
        private void mnureport1ToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmFirstTime(),Program.login.Autherity.allow9);
        }

        /// <summary>
        /// Shares frmCompleted and the allowa flag with toolStripButton5_Click.
        /// </summary>
        private void mnureport2ToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmCompleted(),Program.login.Autherity.allowa);

        }

        /// <summary>
        /// Shares frmSearch and the allowb flag with toolStripButton6_Click.
        /// </summary>
        private void mnusearchToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmSearch(),Program.login.Autherity.allowb);
        }

        /// <summary>
        /// Opens frmWeight under allow1, as toolStripButton3_Click and
        /// mnumanagerToolStripMenuItem_Click also do.
        /// </summary>
        private void mnuweight1ToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmWeight(),Program.login.Autherity.allow1);
        }

        /// <summary>
        /// Close raises FormClosing, so the confirmation and exit logic in frmMain_FormClosing
        /// still apply.
        /// </summary>
        private void mnuexitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void mnuprintersetupToolStripMenuItem_Click(object sender, EventArgs e) {
            using (PrintDialog frm = new PrintDialog()) {
                // Mono without CUPS throws on a printer it does not list, after taking the name.
                try { frm.PrinterSettings.PrinterName = Program.cnf.PrinterName; } catch (NullReferenceException) { }
                // The chosen printer name is written to Program.cnf and saved only on OK; Cancel
                // leaves the stored name as it was.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    var pt = frm.PrinterSettings;
                    Program.cnf.PrinterName = pt.PrinterName;
                    Program.cnf.SaveConfig();
                }
            }
        }

        /// <summary>
        /// The user list opens through ShowAccessForm, gated by allowe.
        /// </summary>
        private void mnuuserToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmUsername(),Program.login.Autherity.allowe);
        }

        /// <summary>
        /// The about box is modal and centred on screen, and needs neither login nor authority.
        /// </summary>
        private void mnuaboutToolStripMenuItem1_Click(object sender, EventArgs e) {
            using (frmAbout frm = new frmAbout()) {
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
        }


        private void toolStripButton3_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmWeight(), Program.login.Autherity.allow1);
        }

        private void toolStripButton4_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmFirstTime(), Program.login.Autherity.allow9);
        }

        private void toolStripButton6_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmSearch(), Program.login.Autherity.allowb);
        }

        private void toolStripButton5_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmCompleted(), Program.login.Autherity.allowa);

        }

        /// <summary>
        /// Shows this window again and maximizes it.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.Show();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Reports today's transactions, other than those with state DL, whose ws_date_out falls
        /// between midnight and 23:59:59. When no rows come back the user gets a no-report message
        /// instead of a print preview, and any exception is shown in a message box.
        /// </summary>
        private void mnudaylyreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                // InvariantCulture keeps the year in the Gregorian calendar and the digits plain
                // whatever the current culture is; the same date value fills both ends of the
                // range.
                var dt = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{0:yyyy-MM-ddT23:59:59}'", Func.GetDateTimeNow()));
                if (dt.Rows.Count > 0) {

                    List<SearchField> filter = new List<SearchField>();
                    // Each date report passes one SearchField naming detail1, whose description is
                    // the DOC_STD preference, along with the rows to frmPrint.Print.
                    filter.Add(new SearchField { field = "detail1", description = string.Format("{0}", Func.PreferentGet("DOC_STD")) });

                    // The title is the clicked menu item's caption followed by the %DATE token,
                    // passed to frmPrint.Print unchanged.
                    frmPrint.Print(this, this.default_ducument, true, string.Format("{0}ที่ %DATE",m.Text), dt, null, filter, null, null);
                }
                else {
                    MessageBox.Show("ไม่พบรายงานตามระยะเวลาที่กำหนด", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// The start date is moved back to the Sunday of the current week; for example, on a
        /// Wednesday AddDays(-3) lands on Sunday, and on a Sunday it stays put. The range then runs
        /// from that Sunday at midnight to the end of today.
        /// </summary>
        private void mnuweeklyreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var dtc = Func.GetDateTimeNow();
                // Only the date part matters, because the time of dtc is dropped by the T00:00:00
                // format in the query.
                switch (dtc.DayOfWeek) {
                    case DayOfWeek.Sunday:
                        break;
                    case DayOfWeek.Monday:
                        dtc = dtc.AddDays(-1);
                        break;
                    case DayOfWeek.Tuesday:
                        dtc = dtc.AddDays(-2);
                        break;
                    case DayOfWeek.Thursday:
                        dtc = dtc.AddDays(-4);
                        break;
                    case DayOfWeek.Wednesday:
                        dtc = dtc.AddDays(-3);
                        break;
                    case DayOfWeek.Friday:
                        dtc = dtc.AddDays(-5);
                        break;
                    case DayOfWeek.Saturday:
                        dtc = dtc.AddDays(-6);
                        break;
                }
                var m = sender as ToolStripMenuItem;
                // As in the daily, monthly and yearly reports, rows with state 'DL' are left out.
                var dt = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}'", dtc,Func.GetDateTimeNow()));
                if (dt.Rows.Count > 0) {

                    List<SearchField> filter = new List<SearchField>();
                    filter.Add(new SearchField { field = "detail1", description = string.Format("{0}", Func.PreferentGet("DOC_STD")) });

                    // Unlike the daily, monthly and yearly reports, the weekly title is the menu
                    // caption alone, with no date token.
                    frmPrint.Print(this, this.default_ducument, true, string.Format("{0}",m.Text), dt, null, filter, null, null);
                }
                else {
                    MessageBox.Show("ไม่พบรายงานตามระยะเวลาที่กำหนด", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);

            }
        }

        private void mnumounlyreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                // Starts the range at the first day of the current month; the end is today at
                // 23:59:59.
                var dtc = new DateTime(Func.GetDateTimeNow().Year, Func.GetDateTimeNow().Month, 1);
                var dt = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}'", dtc, Func.GetDateTimeNow()));
                if (dt.Rows.Count > 0) {

                    List<SearchField> filter = new List<SearchField>();
                    filter.Add(new SearchField { field = "detail1", description = string.Format("{0}", Func.PreferentGet("DOC_STD")) });

                    // The %M/%Y token follows the caption and is passed to frmPrint.Print as-is.
                    frmPrint.Print(this, this.default_ducument, true, string.Format("{0} %M/%Y",m.Text), dt, null, filter, null, null);
                }
                else {
                    MessageBox.Show("ไม่พบรายงานตามระยะเวลาที่กำหนด", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);

            }
        }

        private void mnuyesrlyreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                // Starts the range at the first day of January of the current year, through the
                // end of today.
                var dtc = new DateTime(Func.GetDateTimeNow().Year, 1, 1);
                var dt = Func.db.GetDataTable(string.Format(CultureInfo.InvariantCulture, "select * from tbl_transaction where inv_state <> 'DL' and ws_date_out between '{0:yyyy-MM-ddT00:00:00}' and '{1:yyyy-MM-ddT23:59:59}'", dtc, Func.GetDateTimeNow()));
                if (dt.Rows.Count > 0) {

                    List<SearchField> filter = new List<SearchField>();
                    filter.Add(new SearchField { field = "detail1", description = string.Format("{0}", Func.PreferentGet("DOC_STD")) });

                    frmPrint.Print(this, this.default_ducument, true, string.Format("{0} %Y",m.Text), dt, null, filter, null, null);
                }
                else {
                    MessageBox.Show("ไม่พบรายงานตามระยะเวลาที่กำหนด", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// The user-rights form is offered only when the query on tbl_username gives a non-null
        /// value, which means at least one user row exists; then it still needs login and allowf
        /// through ShowAccessForm.
        /// </summary>
        private void mnuauthenToolStripMenuItem_Click(object sender, EventArgs e) {
            var o = Func.db.GetScalar("select userid from tbl_username");
            if (o != null) {
                ShowAccessForm(new frmAuthen(),Program.login.Autherity.allowf);
            }
            else {
                MessageBox.Show("ไม่พบบัญชีผู้ใช้งาน","แจ้งมห้ทราบ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Acts as a toggle. A logged-in user who confirms has the login reset, with the name
        /// fields set to a placeholder and the authority replaced by new Authentication(false), so
        /// every ShowAccessForm call refuses until the next login. A logged-out user is shown
        /// frmLogin, and the status label is refreshed only when that dialog returns OK.
        /// </summary>
        private void mnuloginToolStripMenuItem_Click(object sender, EventArgs e) {
            if (Program.login.IsLogin == true) {
                if (MessageBox.Show("คุณต้องการลงชื่อออกใช่หรือไม่ ?", "ลงชื่อออก", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                    Program.login.IsLogin = false;
                    Program.login.userid = "ว่าง";
                    Program.login.username = "ว่าง";
                    Program.login.Autherity = new Authentication(false);
                    // The status label keeps the current user name in view; it is updated here,
                    // after login, and once at load.
                    this.toolStripStatusLabel2.Text = string.Format("ผู้ใช้งานปัจจุบัน[{0}]", Program.login.username);
                }
            }
            else {
                using (frmLogin login = new frmLogin()) {
                    if (login.ShowDialog() == DialogResult.OK) {
                        this.toolStripStatusLabel2.Text = string.Format("ผู้ใช้งานปัจจุบัน[{0}]",Program.login.username);
                    }
                }
            }
        }


        private void mnumanagementToolStripMenuItem_Click(object sender, EventArgs e) {
            using (var pass = new frmPassword("MANAGEMENT", "รหัสผ่าน")) {
                // Access here depends only on Program.login.Autherity.allowf, without the IsLogin
                // check that ShowAccessForm makes.
                if (Program.login.Autherity.allowf == true) {
                    using (var m = new frmManagement()) {
                        m.Icon = this.Icon;
                        m.StartPosition = FormStartPosition.CenterScreen;
                        m.ShowDialog();
                    }
                }
                else {
                    MessageBox.Show("ไม่พบสิทธิเข้าใช้งานกรุณาตรวจสอบ หรือ ติดต่อผู้ดูแลระบบ", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Shows the register dialog modally; its menu item is hidden in InitializeComponent.
        /// </summary>
        private void mnuregisterToolStripMenuItem_Click(object sender, EventArgs e) {
            using (var r = new frmRegister()) {
                r.Icon = this.Icon;
                r.StartPosition = FormStartPosition.CenterScreen;
                r.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the date reports, the goods, customer and driver lists go to frmPrint.Print even
        /// when the table is empty, with no filter, under their own report names.
        /// </summary>
        private void mnugoodsreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                // The column list is fixed, so the rpt_goods layout sees just these seven columns.
                var dt = Func.db.GetDataTable("select goods_id,goods_name,goods_price,goods_weight,goods_unit,attribute1,attribute2 from tbl_goods");
                frmPrint.Print(this, "rpt_goods", true, string.Format("{0}",m.Text), dt, null, null, null, null);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        private void mnucustomerreportToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                // Customer list: six fixed columns from tbl_customer, printed with rpt_customer.
                var dt = Func.db.GetDataTable("select cust_id,cust_name,cust_address,cust_phone,cust_fax,attribute1 from tbl_customer");

                frmPrint.Print(this, "rpt_customer", true, string.Format("{0}",m.Text), dt, null, null, null, null);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Passes no data table, only the report name rpt_carrier and the caption as title.
        /// </summary>
        private void รายชอผขนสงToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                //show the report 
                frmPrint.Print(this, "rpt_carrier", true, string.Format("{0}",m.Text), null, null, null, null, null);

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Passes no data table, only the report name rpt_pricing and the caption as title.
        /// </summary>
        private void รายการคาขนสงToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                //show the report 
                frmPrint.Print(this, "rpt_pricing", true, string.Format("{0}", m.Text), null, null, null, null, null);

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// The margin dialog returns its result in Tag, which is kept in setting before the config
        /// is saved; errors from the dialog or the save are shown.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e) {
            try {
                using (frmSetMarginPaper frm = new frmSetMarginPaper()) {
                    frm.Icon = this.Icon;
                    frm.Text = "กำหนดระยะขอบกระดาษ";
                    if (frm.ShowDialog() == DialogResult.OK) 
                    {                        
                        this.setting = frm.Tag;
                        Program.cnf.SaveConfig();
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The top-level weighing menu opens frmWeight under allow1, the same as the toolbar
        /// button.
        /// </summary>
        private void mnumanagerToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmWeight(),Program.login.Autherity.allow1);
        }

        /// <summary>
        /// The driver form uses allow3, the flag that also grants the customer form.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e) {
            ShowAccessForm(new frmDriver(), Program.login.Autherity.allow3);
        }

        private void รายชอคนขบรถToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                var m = sender as ToolStripMenuItem;
                //show the report 

                var dt = Func.db.GetDataTable("select driver_id,driver_name,driver_address,driver_phone,driver_fax,attribute1 from tbl_driver");

                // Driver list: six fixed columns from tbl_driver, printed with rpt_driver, with
                // the menu caption as title.
                frmPrint.Print(this, "rpt_driver", true, string.Format("{0}", m.Text), dt, null, null, null, null);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK);
            }
        }
    }
}
