namespace App.Labels
{
	public enum g
	{
		Bit,
		BitRaw,
		Standard,
		Character,
		VarChar
	}
}
