/*
 * Static helpers that clamp numbers, test ranges and equality, and convert boxed values between
 * types. The To* converters pick a branch by the class name that CoreUtilities.GetClassName
 * reports for the value. They parse strings with the current culture's rules and fall back to zero
 * or false for types they do not list.
 */
using System;
using System.Collections;
namespace App.Labels
{
	public class ValueConverter
	{
		/// <summary>
		/// Caps how many times NextUnused redraws before it gives up.
		/// </summary>
		private const int MaxAttempts = 5;

		public static DateTime Tomorrow
		{
			get
			{
				DateTime today = DateTime.Today;
				DateTime result = today.AddDays(1.0);
				return result;
			}
		}

		public static double NonNegative(double value)
		{
			double result = value;
			if (result < 0.0)
			{
				result = 0.0;
			}
			return result;
		}

		public static int AtLeastOne(int value)
		{
			if (value >= 1)
			{
				return value;
			}
			return 1;
		}

		public static double Percentage(object part, object total)
		{
			double result = 100.0 * (ToDouble(part) / ToDouble(total));
			return result;
		}

		public static bool IsEither(object value, object first, object second)
		{
			if (!object.Equals(value, first))
			{
				return object.Equals(value, second);
			}
			return true;
		}

		public static bool IsValidIndex(int index, ICollection items)
		{
			if (index >= 0)
			{
				return index < items.Count;
			}
			return false;
		}

		public static decimal ToDecimal(object value)
		{
			decimal result;
			switch (CoreUtilities.GetClassName(value))
			{
				case "Decimal":
					result = (decimal)value;
					break;
				case "String":
					result = decimal.Parse((string)value);
					break;
				case "Double":
				case "Int32":
					// Double and Int32 values go through their text form and then decimal.Parse.
					result = decimal.Parse(value.ToString());
					break;
				default:
					result = new decimal(0);
					break;
			}
			return result;
		}

		public static bool ToBoolean(object value)
		{
			bool result = false;
			switch (CoreUtilities.GetClassName(value))
			{
				case "Decimal":
					result = (decimal)value != new decimal(0);
					break;
				case "Double":
					result = (double)value != 0.0;
					break;
				case "String":
					// Only the exact text "True" is true here. After that, only "" and "false" in
					// any casing are false, so "yes" or "0" gives true.
					if ((string)value == "True")
					{
						result = true;
					}
					else
					{
						result = (string)value != "" && !string.Equals((string)value, "False", StringComparison.OrdinalIgnoreCase);
					}
					break;
				case "Int32":
					result = (int)value != 0;
					break;
			}
			return result;
		}

		public static int BoolToInt(object value)
		{
			int result = 0;
			if ((bool)value)
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Draws from 0 up to but not including maxValue until the value is not in used. It makes
		/// at most five redraws after the first draw, and if all six draws are taken it returns 0.
		/// </summary>
		public static int NextUnused(ref Random random, int maxValue, ArrayList used)
		{
			int candidate = random.Next(maxValue);
			int attempts = 0;
			while (used.Contains((object)candidate))
			{
				if (attempts++ < MaxAttempts)
				{
					candidate = random.Next(maxValue);
				}
				else
				{
					candidate = 0;
					break;
				}
			}
			return candidate;
		}

		public static int ToIntOrZero(object value)
		{
			int result = 0;
			if (value != null)
			{
				// Unboxing throws InvalidCastException unless value is a boxed int.
				result = (int)value;
			}
			return result;
		}

		public static int ToInt(object value)
		{
			int result;
			switch (CoreUtilities.GetClassName(value))
			{
				case "Boolean":
					if ((bool)value)
					{
						result = 1;
					}
					else
					{
						result = 0;
					}
					break;
				case "String":
					// int.Parse throws on text that is not a whole number.
					result = int.Parse((string)value);
					break;
				case "Int32":
					result = (int)value;
					break;
				default:
					result = 0;
					break;
			}
			return result;
		}

		public static double ToDouble(object value)
		{
			double result;
			switch (CoreUtilities.GetClassName(value))
			{
				case "String":
					// An empty string is read as 0 instead of letting double.Parse throw.
					if (value.ToString() == "")
					{
						result = 0.0;
					}
					else
					{
						result = double.Parse((string)value);
					}
					break;
				case "Double":
					result = (double)value;
					break;
				case "Int32":
					result = double.Parse(value.ToString());
					break;
				default:
					result = 0.0;
					break;
			}
			return result;
		}

		public static bool BytesEqual(byte[] first, byte[] second)
		{
			bool result = true;
			// Arrays of different length are unequal without comparing any bytes. Otherwise the
			// loop stops at the first byte that differs.
			if (first.Length != second.Length)
			{
				result = false;
			}
			else
			{
				for (int i = 0; i < first.Length; i++)
				{
					if (first[i] != second[i])
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}

		public static bool InRange(int value, int min, int max)
		{
			// Both bounds are inclusive, so InRange(5, 1, 5) is true.
			if (value >= min)
			{
				return value <= max;
			}
			return false;
		}

		public ValueConverter()
		{
		}
	}
}
