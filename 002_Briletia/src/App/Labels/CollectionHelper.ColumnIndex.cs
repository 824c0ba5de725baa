/*
 * Finds the first column whose header text in row 0 of a two-dimensional array equals name, or
 * returns -1.
 */
namespace App.Labels
{
	public partial class CollectionHelper
	{
		public static int ColumnIndex(System.Array header, string name)
		{
			int result, columns, column;
			result = -1;
			for (columns = header.GetLength(1), column = 0; column < columns; column++) {
				if ((string) header.GetValue(0, column) == name) {
					result = column;
					break;
				}
			}
			return result;
		}
	}
}
