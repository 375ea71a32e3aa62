using System;
using System.Drawing;
using System.Windows.Forms;

namespace docuManage
{
	/// <summary>
	/// Category picker. It closes with OK and the picked node's category id in id.
	/// </summary>
	public class tvSelect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView tv;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		public string id="";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public tvSelect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void tvSelect_Load(object sender, System.EventArgs e)
		{
			main.initTV(this.tv);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(this.tv.SelectedNode==null)
			{
				return;
			}
			this.id=this.tv.SelectedNode.Name;
			this.DialogResult=DialogResult.OK;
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tv
			// 
			this.tv.HideSelection = false;
			this.tv.Location = new System.Drawing.Point(12, 12);
			this.tv.Name = "tv";
			this.tv.Size = new System.Drawing.Size(260, 300);
			this.tv.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(116, 323);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 323);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tvSelect
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 358);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tv);
			this.Name = "tvSelect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择档案分类";
			this.Load += new System.EventHandler(this.tvSelect_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
