using System;

namespace docuManage
{
	/// <summary>
	/// A dropdown item: it keeps a tb_var id and shows its txt.
	/// </summary>
	public class ListItem
	{
		private string id;
		private string txt;

		public ListItem(string id,string txt)
		{
			this.id=id;
			this.txt=txt;
		}

		public string ID
		{
			get{return id;}
		}

		public override string ToString()
		{
			return txt;
		}
	}
}
