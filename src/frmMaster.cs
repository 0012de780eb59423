using StaticWeightSystem.Class;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StaticWeightSystem
{
    /// <summary>
    /// The master-data form shared by goods, customers, drivers, owners and users: a grid of the
    /// table, a text box for each column of the record class T (captions in the order of T's
    /// columns), and new, save and delete through the class layer.
    /// </summary>
    public partial class frmMaster<T> : Form where T : cTable, new()
    {
        readonly string table;
        readonly string key;
        readonly string[] captions;
        readonly PropertyInfo[] fields = typeof(T).GetProperties().Where(p => p.CanWrite && !p.IsDefined(typeof(NoColumnAttribute), true)).ToArray();
        TextBox txt_key;

        /// <summary>
        /// The column typed as a password: its box hides the text and the grid leaves it out.
        /// </summary>
        protected string password;

        public frmMaster(string table, string key, string title, params string[] captions)
        {
            InitializeComponent();
            this.table = table;
            this.key = key;
            this.captions = captions;
            // frmMain.ShowAccessForm finds an open child by Name, so each form takes its own.
            this.Name = GetType().Name;
            this.Text = title;
            this.Load += new EventHandler(frmMaster_Load);
        }

        void frmMaster_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    string name = fields[i].Name;
                    var txt = new TextBox { Name = "txt_" + name, Width = 230, UseSystemPasswordChar = name == password };
                    txt.DataBindings.Add("Text", bindingSource1, name, true, DataSourceUpdateMode.OnPropertyChanged);
                    flowLayoutPanel1.Controls.Add(new Label { Text = captions[i], AutoSize = true });
                    flowLayoutPanel1.Controls.Add(txt);
                    if (name == key) txt_key = txt;
                    if (name != password) dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = captions[i] });
                }
                load_data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void load_data()
        {
            bindingSource1.DataSource = Func.db.GetDataTable(string.Format("select * from {0} order by {1}", table, key));
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Update finds the record by its key, so only a new record takes a key.
            var dr = bindingSource1.Current as DataRowView;
            if (txt_key != null) txt_key.ReadOnly = dr != null && !dr.IsNew && dr.Row.RowState != DataRowState.Added;
        }

        protected void btn_new_Click(object sender, EventArgs e)
        {
            // Mono leaves the position where it was; the new record is made current here.
            bindingSource1.Position = bindingSource1.IndexOf(bindingSource1.AddNew());
            txt_key.Focus();
        }

        protected void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                var dr = bindingSource1.Current as DataRowView;
                if (dr == null) return;
                if (string.Format("{0}", dr[key]).Trim() == string.Empty)
                {
                    MessageBox.Show(string.Format("กรุณาระบุ{0}", captions[Array.FindIndex(fields, p => p.Name == key)]), "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bindingSource1.EndEdit();
                DataRow row = dr.Row;
                DataTable dt = row.Table.Clone();
                dt.ImportRow(row);
                infClass record = dt.ConvertToList<T>()[0];
                Func.db.ExecuteNonQuery(row.RowState == DataRowState.Added ? record.Save() : record.Update());
                load_data();
                bindingSource1.Position = bindingSource1.Find(key, row[key]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                var dr = bindingSource1.Current as DataRowView;
                if (dr == null) return;
                if (MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่ ?", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var cmd = new SqlCommand(string.Format("delete from {0} where {1}=@key", table, key));
                    cmd.Parameters.AddWithValue("@key", dr[key]);
                    Func.db.ExecuteNonQuery(cmd);
                    bindingSource1.RemoveCurrent();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
