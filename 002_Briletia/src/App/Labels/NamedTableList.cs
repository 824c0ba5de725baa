/*
 * Pairs a name with a list of table names; the list is copied on every read and write, so callers
 * never share the stored ArrayList.
 */
using System.Collections;

namespace App.Labels
{
	public class NamedTableList
	{

		private string pTableName;
		private ArrayList pTableNames;

		public string Name
		{
			get
			{
				return pTableName;
			}
			set
			{
				pTableName = value;
			}
		}

		public ArrayList TableNames
		{
			get
			{
				return (ArrayList)pTableNames.Clone();
			}
			set
			{
				// Assigning null throws here, because Clone is called on the value.
				pTableNames = (ArrayList)value.Clone();
			}
		}

		public NamedTableList(string pTabName, params string[] pTableNames)
		{
			Name = pTabName;
			TableNames = new ArrayList(pTableNames);
		}

	}

}
