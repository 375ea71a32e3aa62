/*
 * Drives main and its dialogs end to end: setUp builds a fresh schema and shows main, each test
 * clicks buttons through click, and rows checks the results in the database. ShowDialog blocks the
 * clicking code, so click runs the per-dialog steps from Application.Idle. ctl reaches private
 * controls by their field names.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using NUnit.Framework;

namespace docuManage
{
	/// <summary>
	/// The jobs of shared/DESIGN.md, driven through the real forms, each on a new database file
	/// made from db/docuManage.sql in a working directory of its own.
	/// </summary>
	[TestFixture]
	public class jobsTest
	{
		private string home;
		private string dir;
		private main m;
		private List<string> msgs;

		[SetUp]
		public void setUp()
		{
			home=Environment.CurrentDirectory;
			// A new GUID-named directory keeps each test's database apart from the others.
			dir=Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory=dir;
			// The schema runs only after the directory switch, so it builds the database in dir.
			opdb.executeSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"../../db/docuManage.sql")));
			msgs=new List<string>();
			m=new main();
			// Showing the form raises Load, which fills the tree and the grid from the new
			// database.
			m.Show();
		}

		[TearDown]
		public void tearDown()
		{
			m.Dispose();
			// The old directory is restored before dir is deleted, so the deleted folder is no
			// longer the working directory.
			Environment.CurrentDirectory=home;
			Directory.Delete(dir,true);
		}

		/// <summary>
		/// Reads a private instance field by its control name. A wrong name gives a null FieldInfo
		/// and so a NullReferenceException.
		/// </summary>
		private static T ctl<T>(Form f,string name)
		{
			return (T)f.GetType().GetField(name,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(f);
		}

		/// <summary>
		/// Clicks a button of f. While the dialogs that the click opens are shown, each idle moment
		/// closes a message box, keeping its text in msgs, or hands the newest form to the next step.
		/// A step that fails, or a dialog left open when the steps are done, closes the dialogs.
		/// </summary>
		private void click(Form f,string button,params Action<Form>[] steps)
		{
			Queue<Action<Form>> todo=new Queue<Action<Form>>(steps);
			Exception err=null;
			// Holds the forms whose step is still running. A step that clicks a button which opens
			// another dialog stays blocked there, and idle events from that nested loop must not
			// start a second step on the same form.
			List<Form> busy=new List<Form>();
			EventHandler idle=delegate
			{
				// Mono keeps disposed forms in OpenForms.
				Form top=null;
				foreach(Form o in Application.OpenForms)
				{
					// The last live form in OpenForms is taken as the newest dialog.
					top=o.IsDisposed?top:o;
				}
				// The owner, a dialog that is closing, or one whose step has not returned yet.
				if(top==f || top.DialogResult!=DialogResult.None || busy.Contains(top))
				{
					return;
				}
				try
				{
					// A form with a private msgbox_text field is treated as a message box.
					FieldInfo text=top.GetType().GetField("msgbox_text",BindingFlags.NonPublic|BindingFlags.Instance);
					if(text!=null)
					{
						msgs.Add((string)text.GetValue(top));
						top.DialogResult=DialogResult.OK;
					}
					else if(todo.Count>0)
					{
						busy.Add(top);
						todo.Dequeue()(top);
						busy.Remove(top);
					}
					else
					{
						throw new Exception(top.Text+" was left open");
					}
				}
				catch(Exception e)
				{
					// Only the first failure is kept and rethrown. Clearing the queue stops later
					// steps, and Cancel closes this dialog so the blocked ShowDialog calls can
					// unwind.
					err=err??e;
					todo.Clear();
					top.DialogResult=DialogResult.Cancel;
				}
			};
			Application.Idle+=idle;
			try
			{
				// PerformClick returns only after every dialog it opened has closed, because the
				// steps run inside those dialogs' modal loops.
				ctl<Button>(f,button).PerformClick();
			}
			finally
			{
				Application.Idle-=idle;
			}
			if(err!=null)
			{
				throw err;
			}
			// Fails when the click opened fewer dialogs than there were steps.
			Assert.AreEqual(0,todo.Count,"steps not run");
		}

		private static DataTable rows()
		{
			return opdb.execute("select * from tb_main").Tables[0];
		}

		[Test]
		public void startShowsTreeAndGrid()
		{
			TreeView tv=ctl<TreeView>(m,"tv");
			Assert.AreEqual(2,tv.Nodes.Count);
			Assert.AreEqual("2026年",tv.Nodes[0].Nodes[1].Text);
			Assert.AreEqual("3",tv.Nodes[0].Nodes[1].Name);
			DataGridView dgv=ctl<DataGridView>(m,"dgv");
			Assert.IsNotNull(dgv.Columns["ajTitle"]);
			// With no record in the grid, 修改 opens nothing.
			click(m,"btnEdit");
		}

		[Test]
		public void addSavesRecord()
		{
			TreeView tv=ctl<TreeView>(m,"tv");
			// The dialog is expected to take its category from the node selected in main.
			tv.SelectedNode=tv.Nodes[0].Nodes[1];
			click(m,"btnAdd",delegate(Form f)
			{
				Assert.AreEqual("2026年",ctl<TextBox>(f,"txtdanganTree").Text);
				Assert.AreEqual(2,ctl<ComboBox>(f,"cbbMiDegree").Items.Count);
				ctl<TextBox>(f,"txtajTitle").Text="追尾事故";
				ctl<ComboBox>(f,"cbbAjminjing").Text="李强";
				ctl<ComboBox>(f,"cbbAjzhongduiId").Text="二中队";
				ctl<Button>(f,"btnSave").PerformClick();
			});
			CollectionAssert.AreEqual(new string[]{"保存完毕！"},msgs);
			DataRow r=rows().Rows[0];
			Assert.AreEqual("3",r["danganTree"].ToString());
			Assert.AreEqual("追尾事故",r["ajTitle"]);
			Assert.AreEqual("李强",r["ajMinjing"]);
			Assert.AreEqual("14",r["ajZhongduiId"].ToString());
			Assert.AreEqual("admin",r["editor"]);
			Assert.AreEqual(DateTime.Now.ToString("yyyy-MM-dd"),r["editTime"]);
			Assert.AreEqual(1,ctl<DataGridView>(m,"dgv").Rows.Count);
		}

		[Test]
		public void editReloadsAndUpdatesRecord()
		{
			// The row is inserted directly, so the grid must be reloaded before it shows the row.
			opdb.executeSql("insert into tb_main (danganTree,ajTitle,ajZhongduiId,ajShijian,jianshu) values ('2','追尾',13,'2025-03-05 10:30',2)");
			m.initDGV();
			DataGridView dgv=ctl<DataGridView>(m,"dgv");
			// Setting the current cell makes row 0 the CurrentRow, whose id btnEdit passes to the
			// dialog.
			dgv.CurrentCell=dgv.Rows[0].Cells[1];
			click(m,"btnEdit",delegate(Form f)
			{
				Assert.AreEqual("追尾",ctl<TextBox>(f,"txtajTitle").Text);
				Assert.AreEqual("一中队",ctl<ComboBox>(f,"cbbAjzhongduiId").SelectedItem.ToString());
				Assert.AreEqual("2025年",ctl<TextBox>(f,"txtdanganTree").Text);
				Assert.AreEqual("2025-03-05 10:30",ctl<DateTimePicker>(f,"dtpajShijian").Text);
				Assert.AreEqual("2",ctl<TextBox>(f,"txtjianshu").Text);
				ctl<TextBox>(f,"txtajTitle").Text="追尾事故";
				ctl<Button>(f,"btnSave").PerformClick();
			});
			DataTable dt=rows();
			Assert.AreEqual(1,dt.Rows.Count);
			Assert.AreEqual("追尾事故",dt.Rows[0]["ajTitle"]);
			Assert.AreEqual("13",dt.Rows[0]["ajZhongduiId"].ToString());
			Assert.AreEqual("2",dt.Rows[0]["danganTree"].ToString());
			Assert.AreEqual("追尾事故",dgv.Rows[0].Cells["ajTitle"].Value);
		}

		[Test]
		public void pickCategory()
		{
			// Step one clicks btnTvSel and blocks while the picker is shown. Step two runs on the
			// picker, and once the picker closes with OK, step one returns. Step three then runs
			// on the record dialog again.
			click(m,"btnAdd",delegate(Form f)
			{
				ctl<Button>(f,"btnTvSel").PerformClick();
			},delegate(Form p)
			{
				// With no node selected, 确定 does not close with OK.
				TreeView tv=ctl<TreeView>(p,"tv");
				tv.SelectedNode=null;
				ctl<Button>(p,"btnOK").PerformClick();
				Assert.AreEqual(DialogResult.None,p.DialogResult);
				tv.SelectedNode=tv.Nodes[1].Nodes[0];
				ctl<Button>(p,"btnOK").PerformClick();
			},delegate(Form f)
			{
				// Nodes[1].Nodes[0] has the Name 5, which is the id the picker returns.
				Assert.AreEqual("5",ctl<TextBox>(f,"txtDanganTreeId").Text);
				Assert.AreEqual("2026年",ctl<TextBox>(f,"txtdanganTree").Text);
				ctl<Button>(f,"btnTvSel").PerformClick();
			},delegate(Form p)
			{
				TreeView tv=ctl<TreeView>(p,"tv");
				tv.SelectedNode=tv.Nodes[0];
				ctl<Button>(p,"btnCancel").PerformClick();
			},delegate(Form f)
			{
				Assert.AreEqual("5",ctl<TextBox>(f,"txtDanganTreeId").Text);
				ctl<ComboBox>(f,"cbbAjzhongduiId").Text="一中队";
				ctl<Button>(f,"btnSave").PerformClick();
			});
			Assert.AreEqual("5",rows().Rows[0]["danganTree"].ToString());
		}

		[Test]
		public void refuseIncompleteRecord()
		{
			ctl<TreeView>(m,"tv").SelectedNode=null;
			click(m,"btnAdd",delegate(Form f)
			{
				Assert.AreEqual("",ctl<TextBox>(f,"txtdanganTree").Text);
				ctl<Button>(f,"btnSave").PerformClick();
				ctl<TextBox>(f,"txtDanganTreeId").Text="3";
				ctl<Button>(f,"btnSave").PerformClick();
				ctl<Button>(f,"btnCancel").PerformClick();
			});
			// The first save is refused for the category and the second for the team. Neither
			// closes the dialog, so Cancel ends it.
			CollectionAssert.AreEqual(new string[]{"请选择档案分类！","请选择中队！"},msgs);
			Assert.AreEqual(0,rows().Rows.Count);
		}

		[Test]
		public void keepWhatIsTyped()
		{
			click(m,"btnAdd",delegate(Form f)
			{
				// Quotes and @-names are expected back verbatim, and non-numeric text is expected
				// to be stored as 0.
				ctl<TextBox>(f,"txtDanganTreeId").Text="3";
				ctl<ComboBox>(f,"cbbAjzhongduiId").Text="一中队";
				ctl<TextBox>(f,"txtajTitle").Text="it's @ajRds";
				ctl<TextBox>(f,"txtajRds").Text="@ajTitle";
				ctl<TextBox>(f,"txtjianshu").Text="abc";
				ctl<Button>(f,"btnSave").PerformClick();
			});
			DataRow r=rows().Rows[0];
			Assert.AreEqual("it's @ajRds",r["ajTitle"]);
			Assert.AreEqual("@ajTitle",r["ajRds"]);
			Assert.AreEqual("0",r["jianshu"].ToString());
		}

		[Test]
		public void cancelWritesNothing()
		{
			click(m,"btnAdd",delegate(Form f)
			{
				ctl<TextBox>(f,"txtajTitle").Text="追尾事故";
				ctl<Button>(f,"btnCancel").PerformClick();
			});
			Assert.AreEqual(0,rows().Rows.Count);
		}
	}
}
