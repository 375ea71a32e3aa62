using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace docuManage
{
	/// <summary>
	/// Main window: the category tree and the grid of tb_main records, from which records are added
	/// and edited.
	/// </summary>
	public class main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView tv;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Fills a tree with the category tree of tb_tree. Each node's Name is its category id.
		/// </summary>
		public static void initTV(TreeView tv)
		{
			tv.Nodes.Clear();
			addNodes(tv.Nodes,opdb.execute("select * from tb_tree order by id").Tables[0],"0");
			tv.ExpandAll();
		}
		private static void addNodes(TreeNodeCollection nodes,DataTable dt,string pid)
		{
			foreach(DataRow dr in dt.Select("pid="+pid))
			{
				TreeNode tn=nodes.Add(dr["id"].ToString(),dr["nodeName"].ToString());
				addNodes(tn.Nodes,dt,tn.Name);
			}
		}

		public void initDGV()
		{
			this.dgv.DataSource=opdb.execute("select * from tb_main order by id").Tables[0];
		}

		/// <summary>
		/// The category id of the selected tree node. It throws when no node is selected.
		/// </summary>
		public string getTVid()
		{
			return this.tv.SelectedNode.Name;
		}

		private void main_Load(object sender, System.EventArgs e)
		{
			initTV(this.tv);
			this.initDGV();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			new ajzj("").ShowDialog(this);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(this.dgv.CurrentRow==null)
			{
				return;
			}
			new ajzj(this.dgv.CurrentRow.Cells["id"].Value.ToString()).ShowDialog(this);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tv = new System.Windows.Forms.TreeView();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// tv
			// 
			this.tv.HideSelection = false;
			this.tv.Location = new System.Drawing.Point(12, 41);
			this.tv.Name = "tv";
			this.tv.Size = new System.Drawing.Size(200, 420);
			this.tv.TabIndex = 0;
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.Location = new System.Drawing.Point(218, 41);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(570, 420);
			this.dgv.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(12, 12);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "增加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(93, 12);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "修改";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 473);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.tv);
			this.Name = "main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "档案管理";
			this.Load += new System.EventHandler(this.main_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
