/*
 * Enumerates five column kinds; their values follow declaration order from zero.
 */
namespace App.Labels
{
	public enum ColumnType
	{
		Bit,
		BitRaw,
		Standard,
		Character,
		VarChar
	}
}
