/*
 * Joins a prefix, a column type's name passed through SqlText.Quote, and a suffix. The names come
 * from a five-entry array set in the static constructor and are copied into an index-keyed map on
 * the first lookup, so a ColumnType's integer value picks its name.
 */
using System.Collections.Specialized;
namespace App.Labels
{
	public class ColumnRef
	{
		private static string[] typeNames;
		private string prefix;
		private ColumnType type;
		private string suffix;
		private static ListDictionary typeNameMap;

		public static string GetTypeName(ColumnType type)
		{
			EnsureTypeNames();
			// A value outside 0 to 4 finds no key, and ListDictionary then returns null.
			string name = (string)typeNameMap[(object)(int)type];
			return name;
		}

		public ColumnRef(string prefix, ColumnType type, string suffix)
		{
			this.prefix = prefix;
			this.type = type;
			this.suffix = suffix;
		}

		public string Build()
		{
			string text = this.prefix.ToString() + SqlText.Quote(GetTypeName(this.type)) + this.suffix.ToString();
			return text;
		}

		private static void EnsureTypeNames()
		{
			if (typeNameMap.Count == 0)
			{
				int count = typeNames.GetLength(0);
				for (int index = 0; index < count; index++)
				{
					typeNameMap.Add((object)index, (object)typeNames[index]);
				}
			}
		}

		static ColumnRef()
		{
			string[] names = new string[5];
			names[0] = "BIT";
			names[1] = "BITRAW";
			names[2] = "standard";
			names[3] = "CHARACTER";
			names[4] = "VARCHAR";
			typeNames = names;
			typeNameMap = new ListDictionary();
		}
	}
}
