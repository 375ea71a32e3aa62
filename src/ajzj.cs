/*
 * Shows a dialog for adding or editing one record in tb_main. On load, the form fills its
 * drop-down lists from tb_var. In edit mode it then copies the stored row into the controls; in
 * new mode it takes the archive category preset from the owner form. Saving builds an INSERT or
 * UPDATE by replacing every @name placeholder in a template with a quoted literal or a numeric
 * literal. It runs that statement and then asks the owning main form to reload its grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace docuManage
{
	public class ajzj : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtajBianhao;
		private System.Windows.Forms.TextBox txtajRds;
		private System.Windows.Forms.TextBox txtajTitle;
		private System.Windows.Forms.TextBox txtajDangshiren;
		private System.Windows.Forms.TextBox txtjianshu;
		private System.Windows.Forms.TextBox txtyeshu;
		private System.Windows.Forms.TextBox txtguidangNo;
		private System.Windows.Forms.TextBox txtdanganTree;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DateTimePicker dtpajShijian;
		private System.Windows.Forms.DateTimePicker dtpguidangDate;
		private System.Windows.Forms.TextBox txtquanzongNo;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtmuluNo;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.DateTimePicker dtpjieanDate;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox cbbQuanzongName;
		private System.Windows.Forms.ComboBox cbbMuluName;
		private System.Windows.Forms.ComboBox cbbAjAttrib;
		private System.Windows.Forms.ComboBox cbbJieanState;
		private System.Windows.Forms.ComboBox cbbJieanFangshi;
		private System.Windows.Forms.ComboBox cbbAjminjing;
		private System.Windows.Forms.ComboBox cbbAjzhongduiId;
		private System.Windows.Forms.ComboBox cbbBaoguanqixian;
		private System.Windows.Forms.ComboBox cbbMiDegree;
		private System.Windows.Forms.Button btnTvSel;
		private System.Windows.Forms.TextBox txtDanganTreeId;
		private System.Windows.Forms.TextBox txtAjZhiliang;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// Empty means a new record and selects the INSERT template. Any other value is the tb_main
		/// id to load and update.
		/// </summary>
		private string id="";
		
		private string sqli =  "INSERT INTO tb_main (quanzongNo,quanzongName,muluNo,muluName,danganTree,ajBianhao,ajRds ,ajTitle ,ajAttrib,ajShijian ,jieanDate,jieanState,jieanFangshi,ajDangshiren ,ajMinjing,ajZhongduiId,baoguanqixian,jianshu,yeshu ,guidangNo,guidangDate,miDegree,ajZhiliang,editor,editTime) VALUES(@quanzongNo,@quanzongName,@muluNo,@muluName,@danganTree,@ajBianhao,@ajRds ,@ajTitle ,@ajAttrib,@ajShijian ,@jieanDate,@jieanState,@jieanFangshi,@ajDangshiren ,@ajMinjing,@ajZhongduiId,@baoguanqixian,@jianshu,@yeshu ,@guidangNo,@guidangDate,@miDegree,@ajZhiliang,@editor,@editTime)";
		private string sqlu =	"update tb_main set quanzongNo=@quanzongNo,quanzongName=@quanzongName,muluNo=@muluNo,muluName=@muluName,danganTree=@danganTree,ajBianhao=@ajBianhao,ajRds =@ajRds,ajTitle =@ajTitle,ajAttrib=@ajAttrib,ajShijian =@ajShijian,jieanDate=@jieanDate,jieanState=@jieanState,jieanFangshi=@jieanFangshi,ajDangshiren =@ajDangshiren,ajMinjing=@ajMinjing,ajZhongduiId=@ajZhongduiId,baoguanqixian=@baoguanqixian,jianshu=@jianshu,yeshu =@yeshu,guidangNo=@guidangNo,guidangDate=@guidangDate,miDegree=@miDegree,ajZhiliang=@ajZhiliang,editor=@editor,editTime=@editTime where id=@id";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public ajzj(string id)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
			this.id=id;
		}
		/// <summary>
		/// Runs a single query and filters the rows in memory by cbbValue, so each list shows only
		/// its own group, sorted by cbbText. Items are appended, so a second call would list them
		/// twice.
		/// </summary>
		protected void initCbb()
		{
			DataTable dt=opdb.execute("select * from tb_var order by cbbText").Tables[0];
			DataRow[] dr;
			dr=dt.Select("cbbValue='quanzongName'");
			generateCbb(dr,cbbQuanzongName);
			
			dr=dt.Select("cbbValue='muluName'");
			generateCbb(dr,cbbMuluName);
			
			dr=dt.Select("cbbValue='ajAttrib'");
			generateCbb(dr,cbbAjAttrib);
			
			dr=dt.Select("cbbValue='jieanState'");
			generateCbb(dr,cbbJieanState);
			
			dr=dt.Select("cbbValue='jieanFangshi'");
			generateCbb(dr,cbbJieanFangshi);
			
			dr=dt.Select("cbbValue='ajminjing'");
			generateCbb(dr,cbbAjminjing);
			
			dr=dt.Select("cbbValue='ajZhongduiId'");
			generateCbb(dr,cbbAjzhongduiId);
			
			dr=dt.Select("cbbValue='baoguanqixian'");
			generateCbb(dr,cbbBaoguanqixian);
			
			dr=dt.Select("cbbValue='miDegree'");
			generateCbb(dr,cbbMiDegree);
		}
		/// <summary>
		/// Each row becomes a ListItem pairing the row's id with its txt. An empty array leaves the
		/// combo unchanged.
		/// </summary>
		private void generateCbb(DataRow[] dr, ComboBox cbb)
		{
			for(int i=0;i<dr.Length;i++)
			{
				cbb.Items.Add(new ListItem(dr[i]["id"].ToString(),dr[i]["txt"].ToString()));
			}
		}
		/// <summary>
		/// Rows[0] throws if no record has this id. The subquery adds ajZhongdui, the squad's txt
		/// looked up from its stored id, so the squad list shows a name rather than the raw id.
		/// </summary>
		private void initData(string id)
		{
			DataTable dt=opdb.execute("select *,(select txt from tb_var where id=tb_main.ajZhongduiId) as ajZhongdui from tb_main where id="+id).Tables[0];
			DataRow dr=dt.Rows[0];
			this.txtajBianhao.Text=dr["ajBianhao"].ToString() ;
			this.txtajRds.Text=dr["ajRds"].ToString() ;
			this.txtajTitle.Text=dr["ajTitle"].ToString() ;
			this.txtajDangshiren.Text=dr["ajDangshiren"].ToString() ;
			this.txtjianshu.Text=dr["jianshu"].ToString() ;
			this.txtyeshu.Text=dr["yeshu"].ToString() ;
			this.txtguidangNo.Text=dr["guidangNo"].ToString() ;
			this.cbbMiDegree.Text=dr["miDegree"].ToString();
			this.txtdanganTree.Text=dr["danganTree"].ToString() ;
			this.dtpajShijian.Text=dr["ajShijian"].ToString() ;
			this.dtpguidangDate.Text=dr["guidangDate"].ToString() ;
			this.txtquanzongNo.Text=dr["quanzongNo"].ToString() ;
			this.txtmuluNo.Text=dr["muluNo"].ToString() ;
			this.dtpjieanDate.Text=dr["jieanDate"].ToString() ;
			this.cbbQuanzongName.Text=dr["quanzongName"].ToString() ;
			this.cbbMuluName.Text=dr["muluName"].ToString() ;
			this.cbbAjAttrib.Text=dr["ajAttrib"].ToString() ;
			this.cbbJieanState.Text=dr["jieanState"].ToString() ;
			this.cbbJieanFangshi.Text=dr["jieanFangshi"].ToString() ;
			this.cbbAjminjing.Text=dr["ajminjing"].ToString() ;
			this.cbbAjzhongduiId.Text=dr["ajZhongdui"].ToString() ;
			this.cbbBaoguanqixian.Text=dr["baoguanqixian"].ToString() ;
			// The hidden box keeps the raw category id that is saved back. The visible box is
			// overwritten with nodeConvert's text in place of the raw value it got earlier.
			this.txtDanganTreeId.Text=dr["danganTree"].ToString();
			this.txtdanganTree.Text=opdb.nodeConvert(dr["danganTree"].ToString());
			this.txtAjZhiliang.Text=dr["ajZhiliang"].ToString();
		}

		/// <summary>
		/// Wraps the value in single quotes and doubles any quote inside it, so O'Brien becomes
		/// 'O''Brien'. A null value becomes ''.
		/// </summary>
		private string sqlText(string s)
		{
			return "'"+(s==null?"":s.Replace("'","''"))+"'";
		}

		/// <summary>
		/// The input is parsed in the current culture and written out in invariant form. "12" gives
		/// 12, "1.50" keeps its scale as 1.50, and blank, null or non-numeric text gives 0.
		/// </summary>
		private string sqlNumber(string s)
		{
			decimal n;
			if(s!=null && decimal.TryParse(s,out n))
			{
				return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return "0";
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Both checks return before any SQL is built, so an invalid form writes nothing.
			if(this.txtDanganTreeId.Text.Trim() =="")
			{
				MessageBox.Show("请选择档案分类！");
				return;
			}
			if(this.cbbAjzhongduiId.Text.Trim()=="")
			{
				MessageBox.Show("请选择中队！");
				return;
			}
			string sql=sqli;
			Dictionary<string,string> values=new Dictionary<string,string>();
			// The presence of an id switches to the update template. That is the only case where
			// @id is given a value.
			if(id!="")
			{
				sql= sqlu;
				values["@id"]=id;
			}
			values["@quanzongNo"]=sqlText(this.txtquanzongNo.Text);
			values["@quanzongName"]=sqlText(this.cbbQuanzongName.Text);
			values["@muluNo"]=sqlText(this.txtmuluNo.Text);
			values["@muluName"]=sqlText(this.cbbMuluName.Text);
			values["@danganTree"]=sqlText(this.txtDanganTreeId.Text);
			values["@ajBianhao"]=sqlText(this.txtajBianhao.Text);
			values["@ajRds"]=sqlText(this.txtajRds.Text);
			values["@ajTitle"]=sqlText(this.txtajTitle.Text);
			values["@ajAttrib"]=sqlText(this.cbbAjAttrib.Text);
			values["@ajShijian"]=sqlText(this.dtpajShijian.Text);
			values["@jieanDate"]=sqlText(this.dtpjieanDate.Text);
			values["@jieanState"]=sqlText(this.cbbJieanState.Text);
			values["@jieanFangshi"]=sqlText(this.cbbJieanFangshi.Text);
			values["@ajDangshiren"]=sqlText(this.txtajDangshiren.Text);
			values["@ajMinjing"]=sqlText(this.cbbAjminjing.Text);
			string ajZhongduiId="";
			try
			{
				// In edit mode the list may show a name set through Text. If SelectedItem is null
				// or is not a ListItem, the cast or the ID access throws and the catch runs
				// instead.
				ListItem li=(ListItem)this.cbbAjzhongduiId.SelectedItem;
				ajZhongduiId=li.ID;
			}
			catch
			{
				// Falls back to the first tb_var id whose txt equals the shown name. If no row
				// matches, Rows[0] throws and the save stops here.
				ajZhongduiId=opdb.execute("select top 1 id from tb_var where txt="+sqlText(this.cbbAjzhongduiId.Text)).Tables[0].Rows[0][0].ToString();
			}
			values["@ajZhongduiId"]=sqlText(ajZhongduiId);
			values["@baoguanqixian"]=sqlText(this.cbbBaoguanqixian.Text);
			values["@jianshu"]=sqlNumber(this.txtjianshu.Text);
			values["@yeshu"]=sqlNumber(this.txtyeshu.Text);
			values["@guidangNo"]=sqlText(this.txtguidangNo.Text);
			values["@guidangDate"]=sqlText(this.dtpguidangDate.Text);
			values["@miDegree"]=sqlText(this.cbbMiDegree.Text);
			values["@ajZhiliang"]=sqlText(this.txtAjZhiliang.Text);
			values["@editor"]=sqlText(opdb.GetAppConfig("userName"));
			// Only the date is stored, formatted as year-month-day, with no time part.
			values["@editTime"]="'"+System.DateTime.Now.ToString("yyyy-MM-dd")+"'";
			// Each @word token is looked up as a whole, so @ajZhongduiId never matches a shorter
			// key by mistake. Tokens missing from the dictionary stay as they are, which leaves
			// @id untouched in an insert.
			sql=Regex.Replace(sql,@"@\w+",delegate(Match m)
			{
				string v;
				return values.TryGetValue(m.Value,out v)?v:m.Value;
			});
			opdb.executeSql(sql);
			MessageBox.Show("保存完毕！");
			this.DialogResult=DialogResult.OK;
			// This assumes Owner was set and is a main form; otherwise the cast fails after the
			// record has already been saved.
			main mf=(main)this.Owner;
			mf.initDGV();
		}

		private void txtdanganTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void btnTvSel_Click(object sender, System.EventArgs e)
		{
			// The selector is modal. Only an OK result changes the fields, so a cancelled pick
			// keeps the previous category.
			tvSelect tvs=new tvSelect();
			tvs.ShowDialog(this);
			if(tvs.DialogResult==DialogResult.OK)
			{
				this.txtDanganTreeId.Text=tvs.id;
				this.txtdanganTree.Text=opdb.nodeConvert(tvs.id);
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Disposing the form closes it without setting an OK DialogResult.
			this.Dispose();
		}

		private void ajzj_Load(object sender, System.EventArgs e)
		{
			// The lists must be filled before initData assigns their Text values.
			this.initCbb();
			if(this.id!="")
			{
				this.initData(id);
			}
			else
			{
				// Any failure here, including a missing owner, is swallowed. The category is then
				// left blank, and Save will ask for it.
				main mf=(main)this.Owner;
				try{
				this.txtDanganTreeId.Text=mf.getTVid();
				this.txtdanganTree.Text=opdb.nodeConvert(this.txtDanganTreeId.Text);
				}
				catch{}
				
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on the disposing path.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ajzj));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtajBianhao = new System.Windows.Forms.TextBox();
			this.txtajRds = new System.Windows.Forms.TextBox();
			this.txtajTitle = new System.Windows.Forms.TextBox();
			this.txtajDangshiren = new System.Windows.Forms.TextBox();
			this.txtjianshu = new System.Windows.Forms.TextBox();
			this.txtyeshu = new System.Windows.Forms.TextBox();
			this.txtguidangNo = new System.Windows.Forms.TextBox();
			this.txtdanganTree = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dtpajShijian = new System.Windows.Forms.DateTimePicker();
			this.dtpguidangDate = new System.Windows.Forms.DateTimePicker();
			this.txtquanzongNo = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtmuluNo = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.dtpjieanDate = new System.Windows.Forms.DateTimePicker();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.cbbQuanzongName = new System.Windows.Forms.ComboBox();
			this.cbbMuluName = new System.Windows.Forms.ComboBox();
			this.cbbAjAttrib = new System.Windows.Forms.ComboBox();
			this.cbbJieanState = new System.Windows.Forms.ComboBox();
			this.cbbJieanFangshi = new System.Windows.Forms.ComboBox();
			this.cbbAjminjing = new System.Windows.Forms.ComboBox();
			this.cbbAjzhongduiId = new System.Windows.Forms.ComboBox();
			this.cbbBaoguanqixian = new System.Windows.Forms.ComboBox();
			this.cbbMiDegree = new System.Windows.Forms.ComboBox();
			this.btnTvSel = new System.Windows.Forms.Button();
			this.txtDanganTreeId = new System.Windows.Forms.TextBox();
			this.txtAjZhiliang = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(78, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "案件编号：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(358, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "认定书编号：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(76, 134);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "案卷题目：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(80, 221);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "案件性质：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(80, 184);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "事故时间：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(371, 259);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "结案状态：";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(358, 184);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "当事人姓名：";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(83, 307);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 12);
			this.label8.TabIndex = 7;
			this.label8.Text = "主办民警：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(370, 307);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 8;
			this.label9.Text = "所属中队：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(81, 340);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 12);
			this.label10.TabIndex = 9;
			this.label10.Text = "保管期限：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(369, 340);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 10;
			this.label11.Text = "件    数：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(78, 373);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 12);
			this.label12.TabIndex = 11;
			this.label12.Text = "页    数：";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(88, 415);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 12;
			this.label13.Text = "归档号：";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(370, 415);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(65, 12);
			this.label14.TabIndex = 13;
			this.label14.Text = "归档日期：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(83, 449);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 14;
			this.label15.Text = "保密等级：";
			// 
			// txtajBianhao
			// 
			this.txtajBianhao.Location = new System.Drawing.Point(156, 95);
			this.txtajBianhao.Name = "txtajBianhao";
			this.txtajBianhao.Size = new System.Drawing.Size(143, 21);
			this.txtajBianhao.TabIndex = 15;
			// 
			// txtajRds
			// 
			this.txtajRds.Location = new System.Drawing.Point(441, 95);
			this.txtajRds.Name = "txtajRds";
			this.txtajRds.Size = new System.Drawing.Size(149, 21);
			this.txtajRds.TabIndex = 16;
			// 
			// txtajTitle
			// 
			this.txtajTitle.Location = new System.Drawing.Point(156, 131);
			this.txtajTitle.Name = "txtajTitle";
			this.txtajTitle.Size = new System.Drawing.Size(143, 21);
			this.txtajTitle.TabIndex = 17;
			// 
			// txtajDangshiren
			// 
			this.txtajDangshiren.Location = new System.Drawing.Point(441, 180);
			this.txtajDangshiren.Name = "txtajDangshiren";
			this.txtajDangshiren.Size = new System.Drawing.Size(148, 21);
			this.txtajDangshiren.TabIndex = 21;
			// 
			// txtjianshu
			// 
			this.txtjianshu.Location = new System.Drawing.Point(441, 338);
			this.txtjianshu.Name = "txtjianshu";
			this.txtjianshu.Size = new System.Drawing.Size(148, 21);
			this.txtjianshu.TabIndex = 25;
			this.txtjianshu.Text = "1";
			// 
			// txtyeshu
			// 
			this.txtyeshu.Location = new System.Drawing.Point(152, 370);
			this.txtyeshu.Name = "txtyeshu";
			this.txtyeshu.Size = new System.Drawing.Size(148, 21);
			this.txtyeshu.TabIndex = 26;
			this.txtyeshu.Text = "1";
			// 
			// txtguidangNo
			// 
			this.txtguidangNo.Location = new System.Drawing.Point(153, 412);
			this.txtguidangNo.Name = "txtguidangNo";
			this.txtguidangNo.Size = new System.Drawing.Size(147, 21);
			this.txtguidangNo.TabIndex = 27;
			// 
			// txtdanganTree
			// 
			this.txtdanganTree.Location = new System.Drawing.Point(442, 446);
			this.txtdanganTree.Name = "txtdanganTree";
			this.txtdanganTree.Size = new System.Drawing.Size(118, 21);
			this.txtdanganTree.TabIndex = 31;
			this.txtdanganTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtdanganTree_MouseDown);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(370, 449);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 30;
			this.label16.Text = "档案分类：";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(415, 499);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 32;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(515, 499);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 33;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// dtpajShijian
			// 
			this.dtpajShijian.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dtpajShijian.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpajShijian.Location = new System.Drawing.Point(151, 180);
			this.dtpajShijian.Name = "dtpajShijian";
			this.dtpajShijian.ShowUpDown = true;
			this.dtpajShijian.Size = new System.Drawing.Size(149, 21);
			this.dtpajShijian.TabIndex = 34;
			// 
			// dtpguidangDate
			// 
			this.dtpguidangDate.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dtpguidangDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpguidangDate.Location = new System.Drawing.Point(441, 412);
			this.dtpguidangDate.Name = "dtpguidangDate";
			this.dtpguidangDate.Size = new System.Drawing.Size(148, 21);
			this.dtpguidangDate.TabIndex = 35;
			// 
			// txtquanzongNo
			// 
			this.txtquanzongNo.Location = new System.Drawing.Point(156, 27);
			this.txtquanzongNo.Name = "txtquanzongNo";
			this.txtquanzongNo.Size = new System.Drawing.Size(144, 21);
			this.txtquanzongNo.TabIndex = 36;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(78, 31);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 12);
			this.label17.TabIndex = 37;
			this.label17.Text = "全 宗 号：";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(78, 64);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(65, 12);
			this.label18.TabIndex = 38;
			this.label18.Text = "目 录 号：";
			// 
			// txtmuluNo
			// 
			this.txtmuluNo.Location = new System.Drawing.Point(156, 61);
			this.txtmuluNo.Name = "txtmuluNo";
			this.txtmuluNo.Size = new System.Drawing.Size(143, 21);
			this.txtmuluNo.TabIndex = 39;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(370, 65);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 12);
			this.label19.TabIndex = 42;
			this.label19.Text = "目录名称：";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(370, 30);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 41;
			this.label20.Text = "全宗名称：";
			// 
			// dtpjieanDate
			// 
			this.dtpjieanDate.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dtpjieanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpjieanDate.Location = new System.Drawing.Point(441, 216);
			this.dtpjieanDate.Name = "dtpjieanDate";
			this.dtpjieanDate.ShowUpDown = true;
			this.dtpjieanDate.Size = new System.Drawing.Size(148, 21);
			this.dtpjieanDate.TabIndex = 51;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(371, 220);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(65, 12);
			this.label24.TabIndex = 50;
			this.label24.Text = "结案日期：";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(82, 258);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(65, 12);
			this.label25.TabIndex = 52;
			this.label25.Text = "结案方式：";
			// 
			// cbbQuanzongName
			// 
			this.cbbQuanzongName.FormattingEnabled = true;
			this.cbbQuanzongName.Location = new System.Drawing.Point(440, 27);
			this.cbbQuanzongName.Name = "cbbQuanzongName";
			this.cbbQuanzongName.Size = new System.Drawing.Size(149, 20);
			this.cbbQuanzongName.TabIndex = 55;
			// 
			// cbbMuluName
			// 
			this.cbbMuluName.FormattingEnabled = true;
			this.cbbMuluName.Location = new System.Drawing.Point(441, 61);
			this.cbbMuluName.Name = "cbbMuluName";
			this.cbbMuluName.Size = new System.Drawing.Size(149, 20);
			this.cbbMuluName.TabIndex = 56;
			// 
			// cbbAjAttrib
			// 
			this.cbbAjAttrib.FormattingEnabled = true;
			this.cbbAjAttrib.Location = new System.Drawing.Point(151, 217);
			this.cbbAjAttrib.Name = "cbbAjAttrib";
			this.cbbAjAttrib.Size = new System.Drawing.Size(148, 20);
			this.cbbAjAttrib.TabIndex = 57;
			// 
			// cbbJieanState
			// 
			this.cbbJieanState.FormattingEnabled = true;
			this.cbbJieanState.Location = new System.Drawing.Point(440, 255);
			this.cbbJieanState.Name = "cbbJieanState";
			this.cbbJieanState.Size = new System.Drawing.Size(149, 20);
			this.cbbJieanState.TabIndex = 58;
			// 
			// cbbJieanFangshi
			// 
			this.cbbJieanFangshi.FormattingEnabled = true;
			this.cbbJieanFangshi.Location = new System.Drawing.Point(151, 254);
			this.cbbJieanFangshi.Name = "cbbJieanFangshi";
			this.cbbJieanFangshi.Size = new System.Drawing.Size(148, 20);
			this.cbbJieanFangshi.TabIndex = 59;
			// 
			// cbbAjminjing
			// 
			this.cbbAjminjing.FormattingEnabled = true;
			this.cbbAjminjing.Location = new System.Drawing.Point(152, 302);
			this.cbbAjminjing.Name = "cbbAjminjing";
			this.cbbAjminjing.Size = new System.Drawing.Size(148, 20);
			this.cbbAjminjing.TabIndex = 60;
			// 
			// cbbAjzhongduiId
			// 
			this.cbbAjzhongduiId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbAjzhongduiId.FormattingEnabled = true;
			this.cbbAjzhongduiId.Location = new System.Drawing.Point(441, 303);
			this.cbbAjzhongduiId.Name = "cbbAjzhongduiId";
			this.cbbAjzhongduiId.Size = new System.Drawing.Size(149, 20);
			this.cbbAjzhongduiId.TabIndex = 61;
			// 
			// cbbBaoguanqixian
			// 
			this.cbbBaoguanqixian.FormattingEnabled = true;
			this.cbbBaoguanqixian.Location = new System.Drawing.Point(152, 335);
			this.cbbBaoguanqixian.Name = "cbbBaoguanqixian";
			this.cbbBaoguanqixian.Size = new System.Drawing.Size(148, 20);
			this.cbbBaoguanqixian.TabIndex = 62;
			// 
			// cbbMiDegree
			// 
			this.cbbMiDegree.FormattingEnabled = true;
			this.cbbMiDegree.Location = new System.Drawing.Point(152, 446);
			this.cbbMiDegree.Name = "cbbMiDegree";
			this.cbbMiDegree.Size = new System.Drawing.Size(148, 20);
			this.cbbMiDegree.TabIndex = 63;
			// 
			// btnTvSel
			// 
			this.btnTvSel.Location = new System.Drawing.Point(561, 445);
			this.btnTvSel.Name = "btnTvSel";
			this.btnTvSel.Size = new System.Drawing.Size(29, 23);
			this.btnTvSel.TabIndex = 64;
			this.btnTvSel.Text = ">>";
			this.btnTvSel.UseVisualStyleBackColor = true;
			this.btnTvSel.Click += new System.EventHandler(this.btnTvSel_Click);
			// 
			// txtDanganTreeId
			// 
			this.txtDanganTreeId.Location = new System.Drawing.Point(442, 473);
			this.txtDanganTreeId.Name = "txtDanganTreeId";
			this.txtDanganTreeId.Size = new System.Drawing.Size(72, 21);
			this.txtDanganTreeId.TabIndex = 65;
			this.txtDanganTreeId.Visible = false;
			// 
			// txtAjZhiliang
			// 
			this.txtAjZhiliang.Location = new System.Drawing.Point(440, 373);
			this.txtAjZhiliang.Name = "txtAjZhiliang";
			this.txtAjZhiliang.Size = new System.Drawing.Size(148, 21);
			this.txtAjZhiliang.TabIndex = 67;
			this.txtAjZhiliang.Text = "1";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(368, 375);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(65, 12);
			this.label21.TabIndex = 66;
			this.label21.Text = "案卷质量：";
			// 
			// ajzj
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(687, 548);
			this.Controls.Add(this.txtAjZhiliang);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.txtDanganTreeId);
			this.Controls.Add(this.btnTvSel);
			this.Controls.Add(this.cbbMiDegree);
			this.Controls.Add(this.cbbBaoguanqixian);
			this.Controls.Add(this.cbbAjzhongduiId);
			this.Controls.Add(this.cbbAjminjing);
			this.Controls.Add(this.cbbJieanFangshi);
			this.Controls.Add(this.cbbJieanState);
			this.Controls.Add(this.cbbAjAttrib);
			this.Controls.Add(this.cbbMuluName);
			this.Controls.Add(this.cbbQuanzongName);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.dtpjieanDate);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.txtmuluNo);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.txtquanzongNo);
			this.Controls.Add(this.dtpguidangDate);
			this.Controls.Add(this.dtpajShijian);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtdanganTree);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.txtguidangNo);
			this.Controls.Add(this.txtyeshu);
			this.Controls.Add(this.txtjianshu);
			this.Controls.Add(this.txtajDangshiren);
			this.Controls.Add(this.txtajTitle);
			this.Controls.Add(this.txtajRds);
			this.Controls.Add(this.txtajBianhao);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ajzj";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "案卷信息";
			this.Load += new System.EventHandler(this.ajzj_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
