/*
 * Static helpers that copy cells between two-dimensional arrays and build ArrayLists and delimited
 * strings from lists and arrays. Array cells are addressed as [row, column]. The copiers build on
 * each other: CopyRow delegates to CopyRowRange, and SelectColumns combines CopyRow, ColumnIndex
 * and CopyColumn to reduce a table to named columns, using its first row as the header. The string
 * joiners share one pattern: append each rendered item, then append a separator only while
 * IsBefore or IsBeforeLast reports that more items follow, so the result never ends with a
 * separator. Several builders return a shallow Clone of the list they filled.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.DirectoryServices;
using System.Reflection;
using System.Windows.Forms;

namespace App.Labels
{
	public partial class CollectionHelper
	{		
		/// <summary>
		/// Copies every row of sourceColumn into column of target. The row count comes from source,
		/// so target needs at least as many rows or SetValue throws. Both arrays must be rank 2.
		/// </summary>
		public static void CopyColumn(ref System.Array target, int column, System.Array source, int sourceColumn)
		{
			int rows, row;
			for (rows = source.GetLength(0), row = 0; row < rows; row++) {
				target.SetValue(source.GetValue(row, sourceColumn), row, column);
			}
		}

		/// <summary>
		/// Reads the field named fieldName from each item by reflection and collects the values in
		/// enumeration order. Each item's own runtime type is queried, so the items may be of
		/// different types. If a type has no such field, InvokeMember throws.
		/// </summary>
		public static System.Collections.ArrayList CollectFieldValues(System.Collections.IEnumerable items, string fieldName)
		{
			System.Collections.ArrayList result;
			result = new System.Collections.ArrayList();
			foreach (object item in items) {
				result.Add(item.GetType().InvokeMember(fieldName, System.Reflection.BindingFlags.GetField, null, item, null));
			}
			return result;
		}

		/// <summary>
		/// Builds a list of count nulls; for example, count 3 gives [null, null, null]. A count of
		/// zero or less gives an empty list because the loop never runs.
		/// </summary>
		public static System.Collections.ArrayList CreateNullList(int count)
		{
			System.Collections.ArrayList result;
			int index;
			result = new System.Collections.ArrayList();
			for (index = 0; index < count; index++) {
				result.Add(null);
			}
			return (System.Collections.ArrayList) (result.Clone());
		}

		/// <summary>
		/// Copies a whole row: with start 0 and end set to the source's column count, CopyRowRange
		/// copies columns 0 through GetLength(1) - 1 into target, starting at column 0.
		/// </summary>
		public static void CopyRow(ref System.Array target, int row, System.Array source, int sourceRow)
		{
			CollectionHelper.CopyRowRange(ref target, row, 0, source, sourceRow, 0, source.GetLength((int) 1));
		}

		/// <summary>
		/// Pastes the block into target shifted down by rowOffset rows, with columns unshifted. For
		/// example, rowOffset 2 puts source[0,1] at target[2,1], so target must have at least
		/// rowOffset + rows rows.
		/// </summary>
		public static void PasteBlock(ref System.Array target, int rowOffset, string[,] source)
		{
			int columns, rows, column, row;
			columns = source.GetLength(1);
			rows = source.GetLength(0);
			for (column = 0; column < columns; column++) {
				for (row = 0; row < rows; row++) {
					target.SetValue(source.GetValue(row, column), rowOffset + row, column);
				}
			}
		}
		
		/// <summary>
		/// Copies the cells of sourceRow from start up to, but not including, end into target's
		/// row, beginning at column. For example, start 1, end 4 and column 0 copy source columns
		/// 1, 2 and 3 to target columns 0, 1 and 2. When end is not above start, nothing is copied.
		/// </summary>
		public static void CopyRowRange(ref System.Array target, int row, int column, System.Array source, int sourceRow, int start, int end)
		{
			int count;
			int offset;
			count = end - start;
			for (offset = 0; offset < count; offset++) {
				target.SetValue(source.GetValue(sourceRow, start + offset), row, column + offset);
			}
		}
		
		/// <summary>
		/// The values come out in the dictionary's own entry order.
		/// </summary>
		public static System.Collections.ArrayList ValuesToList(System.Collections.Specialized.ListDictionary dictionary)
		{
			System.Collections.ArrayList result;
			result = new System.Collections.ArrayList();
			result.AddRange(dictionary.Values);
			return (System.Collections.ArrayList) (result.Clone());
		}

		public static bool Contains(System.Collections.ArrayList list, object item)
		{
			return CollectionHelper.IndexOf(list, item) > -1;
		}

		/// <summary>
		/// Returns -1 for an empty list or an absent item. ArrayList.IndexOf compares items with
		/// Equals and returns the first match.
		/// </summary>
		public static int IndexOf(System.Collections.ArrayList list, object item)
		{
			int result;
			result = -1;
			if (list.Count > 0) {
				result = list.IndexOf(item);
			}
			return result;
		}

		public static System.Collections.ArrayList ToArrayList(string[] items)
		{
			System.Collections.ArrayList result;
			int index;
			result = new System.Collections.ArrayList();
			for (index = 0; index < items.Length; index++) {
				result.Add(items[index]);
			}
			return (System.Collections.ArrayList) (result.Clone());
		}

		/// <summary>
		/// Null counts as empty. Any other value is cast to System.Array and counts as empty when
		/// it has no elements, so value must be null or an array.
		/// </summary>
		public static bool IsEmpty(object value)
		{
			bool result;
			result = value == null;
			if (!result) {
				result = ((System.Array) value).Length <= 0;
			}
			return result;
		}

		public static bool IsNotEmpty(object value)
		{
			return !CollectionHelper.IsEmpty(value);
		}

		/// <summary>
		/// Treats the arguments as alternating name and value: index steps by 2, and each pair is
		/// rendered by SqlText.FormatCondition. IsBefore(index, count, 2) holds while another pair
		/// follows; with four arguments, index 0 gets a separator and index 2 does not. With an odd
		/// argument count, reading pairs[index + 1] for the last name throws.
		/// </summary>
		public static string JoinPairs(params object[] pairs)
		{
			string result;
			int count, index;
			result = "";
			for (count = pairs.Length, index = 0; index < count; index += 2) {
				result = result + SqlText.FormatCondition((string) pairs[index], pairs[index + 1]);
				if (CollectionHelper.IsBefore(index, count, 2)) {
					result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 764272151));
				}
			}
			return result;
		}
		
		/// <summary>
		/// Names and values are paired by index, and every name equal to excluded is skipped. When
		/// the last name is the excluded one, the separator limit drops to count - 1, so the last
		/// pair written gets no trailing separator. For example, with names a, b, c and c excluded,
		/// the limit is 2: a gets a separator and b does not.
		/// </summary>
		public static string JoinPairsExcept(System.Collections.ArrayList names, System.Collections.ArrayList values, string excluded)
		{
			string result;
			int count;
			int index;
			result = "";
			for (count = names.Count, index = 0; index < count; ++index) {
				if ((string) names[index] != excluded) {
					result = result + SqlText.FormatCondition((string) names[index], values[index]);
					if (CollectionHelper.IsBeforeLast(index, (string) names[count - 1] == excluded ? count - 1 : count)) {
						result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1924742856));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Names and values are paired by index and both are cast to string, so values must hold
		/// strings or nulls.
		/// </summary>
		public static string JoinPairList(System.Collections.ArrayList names, System.Collections.ArrayList values)
		{
			string result;
			int count;
			int index;
			result = "";
			for (count = names.Count, index = 0; index < count; index++)  {
				result = result + SqlText.JoinPair((string) names[index], (string) values[index]);
				if (CollectionHelper.IsBeforeLast(index, count)) {
					result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1597532566));
				}
			}
			return result;
		}

		public static bool IsBeforeLast(int index, int count)
		{
			return CollectionHelper.IsBefore(index, count, 1);
		}

		/// <summary>
		/// True while at least distance positions remain after index within count. For example,
		/// index 3, count 5 and distance 1 give 3 &lt; 4, which is true.
		/// </summary>
		public static bool IsBefore(int index, int count, int distance)
		{
			return index < count - distance;
		}
		
		/// <summary>
		/// Appends items in order to the caller's list; that list object itself is modified.
		/// </summary>
		public static void AddRange(ref System.Collections.ArrayList list, object[] items)
		{
			int index;
			for (index = 0; index < items.Length; index++) {
				list.Add(items[index]);
			}
		}

		/// <summary>
		/// Each item is rendered with ToString, so a null element throws NullReferenceException.
		/// </summary>
		public static string Join(object[] items)
		{
			string result;
			int count, index;
			result = "";
			for (count = items.Length, index = 0; index < count; index++)  {
				result = result + items[index].ToString();
				if (CollectionHelper.IsBeforeLast(index, count)) {
					result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 400379722));
				}
			}
			return result;
		}
		
		public static string JoinParams(params object[] items)
		{
			return CollectionHelper.Join(items);
		}

		/// <summary>
		/// With useNameForm, each item passes through SqlText.EnsureNameDelimiters; otherwise it is
		/// appended unchanged.
		/// </summary>
		public static string JoinStrings(string[] items, bool useNameForm)
		{
			string result;
			int count, index;
			result = "";
			for (count = items.Length, index = 0; index < count; ++index) {
				if (useNameForm) {
					result += SqlText.EnsureNameDelimiters(items[index]);
				}
				else {
					result = result + items[index];
				}
				if (CollectionHelper.IsBeforeLast(index, count)) {
					result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 212981542));
				}
			}
			return result;
		}

		public static string JoinPlain(string[] items)
		{
			return CollectionHelper.JoinStrings(items, false);
		}
		
		/// <summary>
		/// One rendering applies to the whole call: name form takes precedence over value form, and
		/// otherwise ToSafeString is used. The item at skipIndex is left out, and when skipIndex is
		/// the last index, the separator limit drops to count - 1 so the new last item has no
		/// trailing separator. A skipIndex outside the list skips nothing.
		/// </summary>
		public static string JoinItems(System.Collections.ArrayList items, int skipIndex, bool useNameForm, bool useValueForm)
		{
			string result;
			int count, index;
			result = "";
			for (count = items.Count, index = 0; index < count; ++index) {
				if (index == skipIndex) {
					continue;
				}
				if (useNameForm) {
					result = result + SqlText.EnsureNameDelimiters((string) items[index]);
				}
				else if (useValueForm) {
					result = result + SqlText.ToStringOrDefault(items[index]);
				}
				else {
					result += SqlText.ToSafeString(items[index]);
				}
				if (CollectionHelper.IsBeforeLast(index, skipIndex == count - 1 ? count - 1 : count)) {
					result += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1437544806));
				}
			}
			return result;
		}

		/// <summary>
		/// Each item is preceded by the same interned string. The closing parenthesis is added only
		/// when something was appended, so an empty array gives an empty string.
		/// </summary>
		public static string ConcatPrefixed(string[] items)
		{
			string result;
			int index;
			result = "";
			for (index = 0; index < items.Length; index++) {
				result = result + string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 318939508)) + items[index];
			}
			if (result.Length > 0) {
				result = result + ")";
			}
			return result;
		}
		
		/// <summary>
		/// Remove followed by Add works as an upsert: Add alone throws ArgumentException for a key
		/// already present. Removing an absent key does nothing, and the re-added entry ends up
		/// last in the dictionary's order.
		/// </summary>
		public static void Replace(ref System.Collections.Specialized.ListDictionary dictionary, object key, object value)
		{
			dictionary.Remove(key);
			dictionary.Add(key, value);
		}
		
		/// <summary>
		/// Reduces table to the named columns, in the order given. Row 0 is copied into a one-row
		/// header, and ColumnIndex finds each name's source column there. Every row, header
		/// included, is then copied column by column into a new object array, which the ref
		/// parameter is rebound to. A null or empty columnNames leaves table untouched.
		/// </summary>
		public static void SelectColumns(ref System.Array table, string[] columnNames)
		{
			int columnCount, rowCount, column, sourceColumn;
			System.Array header, selected;
			if (!CollectionHelper.IsEmpty((object) columnNames)) {
				columnCount = columnNames.GetLength(0);
				rowCount = table.GetLength(0);
				header = System.Array.CreateInstance(typeof(string), 1, table.GetLength(1));
				selected = System.Array.CreateInstance(typeof(object), rowCount, columnCount);
				CollectionHelper.CopyRow(ref header, 0, table, 0);
				for (column = 0; column < columnCount; column++) {
					sourceColumn = CollectionHelper.ColumnIndex(header, columnNames[column]);
					CollectionHelper.CopyColumn(ref selected, column, table, sourceColumn);
				}
				table = null;
				table = (System.Array) (selected.Clone());
			}
		}
		
		/// <summary>
		/// Only the non-null slots of target are overwritten, each with the source value at the
		/// same index; null slots stay null. source must be at least as long as target.
		/// </summary>
		public static void ReplaceNonNull(ref System.Collections.ArrayList target, System.Collections.ArrayList source)
		{
			int index;
			for (index = 0; index < target.Count; index++) {
				if (target[index] != null) {
					target[index] = source[index];
				}
			}
		}
		
		/// <summary>
		/// Each element is cast to string, so a non-string element throws InvalidCastException. An
		/// empty list gives an empty array.
		/// </summary>
		public static string[] ToStringArray(System.Collections.ArrayList list)
		{
			string[] result;
			int index;
			result = new string[list.Count - 1 + 1];
			for (index = 0; index < list.Count; index++) {
				result.SetValue((string) (list[index]), index);
			}
			return (string[]) (result.Clone());
		}

		/// <summary>
		/// In name form, each part is delimited first and then the whole joined text is passed to
		/// SqlText.QuoteSurrounded.
		/// </summary>
		public static string JoinPair(string first, string second, bool useNameForm)
		{
			string result;
			result = "";
			if (useNameForm) {
				result = SqlText.EnsureNameDelimiters(first) + " , " + SqlText.EnsureNameDelimiters(second);
				result = SqlText.QuoteSurrounded(result);
			}
			else {
				result = first + " , " + second;
			}
			return result;
		}

		/// <summary>
		/// Returns null for an empty list, which a caller cannot tell apart from a list whose last
		/// element is null.
		/// </summary>
		public static object Last(System.Collections.IList list)
		{
			object result;
			result = null;
			if (list.Count > 0) {
				result = list[list.Count - 1];
			}
			return result;
		}

		public static bool IsEmptyList(System.Collections.IList list)
		{
			return list.Count == 0;
		}

	}
}
