/*
 * Runs a one-time database setup through numbered buttons: test the configured connection, create
 * the database and set its collation, create the tables, then back the database up. Each step
 * opens its own SqlConnection from Program.cnf.ConnectionString, runs its statements one at a time
 * and shows each result in a message box, so one failing statement does not stop the next. Step 3
 * rewrites and saves that shared connection string to target the new database, so the steps after
 * it connect there. A numbered step's button is disabled once it succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using StaticWeightSystem.Class;

namespace StaticWeightSystem
{
	public class frmCreate : Form
	{
		private Button btn_test_connect;

		private Button btn_create_db;

		private Button btn_create_backup;

		private Button btn_create_tb;

		private Button btn_drop_table;

		private Button btn_dropdata;

		private Button btn_cancel;

		private IContainer components = null;

		public frmCreate()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Wraps an identifier in brackets and doubles any closing bracket, so "a]b" becomes
		/// "[a]]b]" and cannot end the name early.
		/// </summary>
		private static string QuoteName(string name)
		{
			return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Builds a single-quoted SQL literal and doubles any embedded quote, so "O'Neil" becomes
		/// "'O''Neil'".
		/// </summary>
		private static string QuoteLiteral(string value)
		{
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		/// <summary>
		/// Opens the connection of a step. When the server can't be reached, the error is shown
		/// and the step goes no further.
		/// </summary>
		private static bool Open(SqlConnection sqlConnection)
		{
			// Returns false instead of throwing, so a caller can simply return and its using block
			// still disposes the connection.
			try
			{
				sqlConnection.Open();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		private void btn_test_connect_Click(object sender, EventArgs e)
		{
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(Program.cnf.ConnectionString))
				{
					sqlConnection.Open();
					// Opening and closing the connection is the whole test, and the button is
					// disabled only after Open succeeds, so a failure leaves it available to
					// retry.
					this.btn_test_connect.Enabled = false;
					MessageBox.Show("Connection success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_create_db_Click(object sender, EventArgs e)
		{
			using (SqlConnection sqlConnection = new SqlConnection(Program.cnf.ConnectionString))
			{
				if (!Open(sqlConnection)) return;
				using (SqlCommand sqlCommand = new SqlCommand(string.Format("create database {0}", QuoteName(Func.DatabaseName)), sqlConnection))
				{
					try
					{
						sqlCommand.ExecuteNonQuery();
						this.btn_create_db.Enabled = false;
						MessageBox.Show("Create database success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// The collation change runs whether or not the create statement succeeded, and it
				// reports its own result separately.
				using (SqlCommand sqlCommand = new SqlCommand(string.Format("alter database {0} collate Thai_CI_AS", QuoteName(Func.DatabaseName)), sqlConnection))
				{
					try
					{
						sqlCommand.ExecuteNonQuery();
						this.btn_create_db.Enabled = false;
						MessageBox.Show("set collate database success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void btn_create_backup_Click(object sender, EventArgs e)
		{
			using (SqlConnection sqlConnection = new SqlConnection(Program.cnf.ConnectionString))
			{
				if (!Open(sqlConnection)) return;
				// The backup path is AppDirectory, a backslash, then the database name plus "_bk",
				// because {1} comes first in the inner format: database Scale under C:\App gives
				// 'C:\App\Scale_bk'.
				using (SqlCommand sqlCommand = new SqlCommand(string.Format("backup database {0} to disk = {1}", QuoteName(Func.DatabaseName), QuoteLiteral(string.Format("{1}\\{0}_bk", Func.DatabaseName, Func.AppDirectory))), sqlConnection))
				{
					try
					{
						sqlCommand.ExecuteNonQuery();
						this.btn_create_backup.Enabled = false;
						MessageBox.Show("Backup database success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void btn_create_tb_Click(object sender, EventArgs e)
		{
			List<infClass> list = new List<infClass>();
			list.Add(new cCustomer());
			list.Add(new cDriver());
			list.Add(new cGoods());
			list.Add(new cLogin());
			list.Add(new cTransaction());
			list.Add(new cOwner());
			list.Add(new Authentication(false));
			list.Add(new cPreferent());
			list.Add(new cRegister());
			// The connection string is pointed at the new database by replacing every occurrence
			// of "master", so it assumes the setup string names master and that nothing else in it
			// contains that word. The rewritten string is kept and saved below once it opens, and
			// reused by every later step.
			string connectionString = Program.cnf.ConnectionString.Replace("master", Func.DatabaseName);
			bool failed = false;
			using (SqlConnection sqlConnection = new SqlConnection(connectionString))
			{
				// If the rewritten string cannot open, the method returns before saving it, so the
				// stored configuration, Func.db and the button state are left unchanged.
				if (!Open(sqlConnection)) return;
				Program.cnf.ConnectionString = connectionString;
				Program.cnf.SaveConfig();
				// Each table's Create() statement runs in list order on the one open connection. A
				// failure is shown and sets failed, and the loop moves on to the next table.
				foreach (infClass current in list)
				{
					using (SqlCommand sqlCommand = new SqlCommand(current.Create(), sqlConnection))
					{
						try
						{
							sqlCommand.ExecuteNonQuery();
							MessageBox.Show("create table success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
						}
						catch (Exception ex)
						{
							failed = true;
							MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
			// Func.db is rebuilt from the saved connection string so that later code uses the new
			// database. FuncDebug.initial() runs only after that.
			Func.db = null;
			Func.db = new MSSQL.mssql(Program.cnf.ConnectionString);
			FuncDebug.initial();
			// The step stays open while any table failed, so it can be run again.
			this.btn_create_tb.Enabled = failed;
		}

		private void btn_drop_table_Click(object sender, EventArgs e)
		{
			List<infClass> list = new List<infClass>();
			list.Add(new cCustomer());
			list.Add(new cDriver());
			list.Add(new cGoods());
			list.Add(new cLogin());
			list.Add(new cTransaction());
			list.Add(new cOwner());
			list.Add(new Authentication(false));
			list.Add(new cPreferent());
			list.Add(new cRegister());
			using (SqlConnection sqlConnection = new SqlConnection(Program.cnf.ConnectionString))
			{
				sqlConnection.Open();
				// The drops run in the same order as the creates. Each failure is shown, and the
				// loop continues with the next table.
				foreach (infClass current in list)
				{
					using (SqlCommand sqlCommand = new SqlCommand(current.Drop(), sqlConnection))
					{
						try
						{
							sqlCommand.ExecuteNonQuery();
							MessageBox.Show("drop table success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}

		private void btn_dropdata_Click(object sender, EventArgs e)
		{
			using (SqlConnection sqlConnection = new SqlConnection(Program.cnf.ConnectionString))
			{
				sqlConnection.Open();
				// Drops the database named by Func.DatabaseName, using whatever server and
				// database the stored connection string names at that moment.
				using (SqlCommand sqlCommand = new SqlCommand(string.Format("drop database {0}", QuoteName(Func.DatabaseName)), sqlConnection))
				{
					try
					{
						sqlCommand.ExecuteNonQuery();
						MessageBox.Show("drop table success.", "แจ้งให้ทราบ", MessageBoxButtons.OK);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "อจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			// components is only ever null in this form, so Dispose does no more than the base
			// disposal unless a container is assigned.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The numbered steps stack top to bottom at y 12, 55, 98 and 141 in step order, while
		/// their TabIndex values follow a different order. Both drop buttons start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_test_connect = new Button();
			this.btn_create_db = new Button();
			this.btn_create_backup = new Button();
			this.btn_create_tb = new Button();
			this.btn_drop_table = new Button();
			this.btn_dropdata = new Button();
			this.btn_cancel = new Button();
			base.SuspendLayout();
			this.btn_test_connect.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.btn_test_connect.Location = new Point(12, 12);
			this.btn_test_connect.Name = "btn_test_connect";
			this.btn_test_connect.Size = new Size(176, 37);
			this.btn_test_connect.TabIndex = 0;
			this.btn_test_connect.Text = "1.Test connection";
			this.btn_test_connect.TextAlign = ContentAlignment.MiddleLeft;
			this.btn_test_connect.UseVisualStyleBackColor = true;
			this.btn_test_connect.Click += new EventHandler(this.btn_test_connect_Click);
			this.btn_create_db.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.btn_create_db.Location = new Point(12, 55);
			this.btn_create_db.Name = "btn_create_db";
			this.btn_create_db.Size = new Size(176, 37);
			this.btn_create_db.TabIndex = 0;
			this.btn_create_db.Text = "2.Create data base";
			this.btn_create_db.TextAlign = ContentAlignment.MiddleLeft;
			this.btn_create_db.UseVisualStyleBackColor = true;
			this.btn_create_db.Click += new EventHandler(this.btn_create_db_Click);
			this.btn_create_backup.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.btn_create_backup.Location = new Point(12, 141);
			this.btn_create_backup.Name = "btn_create_backup";
			this.btn_create_backup.Size = new Size(176, 37);
			this.btn_create_backup.TabIndex = 1;
			this.btn_create_backup.Text = "4.Create backup";
			this.btn_create_backup.TextAlign = ContentAlignment.MiddleLeft;
			this.btn_create_backup.UseVisualStyleBackColor = true;
			this.btn_create_backup.Click += new EventHandler(this.btn_create_backup_Click);
			this.btn_create_tb.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.btn_create_tb.Location = new Point(12, 98);
			this.btn_create_tb.Name = "btn_create_tb";
			this.btn_create_tb.Size = new Size(176, 37);
			this.btn_create_tb.TabIndex = 2;
			this.btn_create_tb.Text = "3.Create table";
			this.btn_create_tb.TextAlign = ContentAlignment.MiddleLeft;
			this.btn_create_tb.UseVisualStyleBackColor = true;
			this.btn_create_tb.Click += new EventHandler(this.btn_create_tb_Click);
			this.btn_drop_table.Location = new Point(194, 98);
			this.btn_drop_table.Name = "btn_drop_table";
			this.btn_drop_table.Size = new Size(176, 37);
			this.btn_drop_table.TabIndex = 3;
			this.btn_drop_table.Text = "Drop table";
			this.btn_drop_table.UseVisualStyleBackColor = true;
			this.btn_drop_table.Visible = false;
			this.btn_drop_table.Click += new EventHandler(this.btn_drop_table_Click);
			this.btn_dropdata.Location = new Point(194, 55);
			this.btn_dropdata.Name = "btn_dropdata";
			this.btn_dropdata.Size = new Size(176, 37);
			this.btn_dropdata.TabIndex = 4;
			this.btn_dropdata.Text = "Drop data base";
			this.btn_dropdata.UseVisualStyleBackColor = true;
			this.btn_dropdata.Visible = false;
			this.btn_dropdata.Click += new EventHandler(this.btn_dropdata_Click);
			this.btn_cancel.Location = new Point(12, 230);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new Size(176, 37);
			this.btn_cancel.TabIndex = 5;
			this.btn_cancel.Text = "Cancel";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(386, 279);
			base.Controls.Add(this.btn_cancel);
			base.Controls.Add(this.btn_dropdata);
			base.Controls.Add(this.btn_drop_table);
			base.Controls.Add(this.btn_create_tb);
			base.Controls.Add(this.btn_create_backup);
			base.Controls.Add(this.btn_create_db);
			base.Controls.Add(this.btn_test_connect);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmCreate";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Create sytem startup";
			base.ResumeLayout(false);
		}
	}
}
