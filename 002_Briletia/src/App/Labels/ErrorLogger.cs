/*
 * Throws ArgumentOutOfRangeException, either with a given parameter name or with one that
 * SqlText.FormatPlaceholders builds from a format and its arguments.
 */
using System;
namespace App.Labels
{
	public class ErrorLogger
	{
		public static void ThrowOutOfRange(string paramName)
		{
			throw new ArgumentOutOfRangeException(paramName);
		}

		public static void ThrowOutOfRangeFormat(string format, params object[] args)
		{
			ThrowOutOfRange(SqlText.FormatPlaceholders(format, args));
		}

		public ErrorLogger()
		{
		}
	}
}
