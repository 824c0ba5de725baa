/*
 * Placeholder lookups: any text id gives an empty string and any icon id gives null, and GetText
 * needs id to be a boxed int.
 */
using System.Drawing;
namespace App.Labels
{
	public class EmptyDefaults
	{
		public static string GetText(object id)
		{
			string result = GetTextById((int)id);
			return result;
		}

		public static string GetTextById(int id)
		{
			string result = string.Empty;
			return result;
		}

		public static Icon GetIcon(int id)
		{
			return null;
		}

		public EmptyDefaults()
		{
		}
	}
}
