/*
 * Helpers for type names, reflection, registry lookup, process launch and GUID parsing.
 * GetRegistryLocation reads an executable path stored under a per-application key in
 * HKEY_LOCAL_MACHINE, and OpenAppWindowWithParameter starts that path with one argument.
 * GetClassName drives the type switch in IsNotEmpty, and GetClassNameSpace supplies the namespace
 * that CreateInstance prefixes to a type name. ToGuid parses single values, and ToGuidArray
 * applies it to comma-separated text.
 */
using System;
using System.Reflection;
using System.Collections;
using Microsoft.Win32;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace App.Labels
{
	public class CoreUtilities
	{

		private const string REGLOCATION = "SOFTWARE\\Weltarix\\Applications\\";
		private const string REGNODELOCATION = "Location";

		/// <summary>
		/// Returns null when the key for SName is absent, because the null-conditional operator
		/// skips GetValue, or when the key has no Location value. A non-string value makes the cast
		/// throw.
		/// </summary>
		public static string GetRegistryLocation(string SName)
		{
			string nodeLocation = null;
			using (RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGLOCATION + SName))
				nodeLocation = (string)subKey?.GetValue(REGNODELOCATION);
			return nodeLocation;
		}

		/// <summary>
		/// Decides by the runtime type name. A null, Guid.Empty, a Double whose text converts to 0
		/// or an empty string counts as empty. Every other type counts as non-empty, so an Int32 of
		/// 0 is non-empty.
		/// </summary>
		public static bool IsNotEmpty(object value)
		{

			bool notEmpty = false;

			if (value != null)
			{

				switch (GetClassName(value))
				{
					case "Guid":
						notEmpty = (System.Guid)value != System.Guid.Empty;
						break;
					case "Double":
						notEmpty = ValueConverter.ToDouble(value.ToString()) != 0;
						break;
					case "String":
						notEmpty = (string)value != "";
						break;
					default:
						notEmpty = true;
						break;
				}

			}

			return notEmpty;

		}

		/// <summary>
		/// A string goes through the Guid constructor, which throws FormatException for text it
		/// cannot parse. A Guid is returned unchanged, and any other type gives Guid.Empty. A null
		/// value throws on GetType.
		/// </summary>
		public static System.Guid ToGuid(object value)
		{

			System.Guid guidReturn = System.Guid.Empty;

			switch (value.GetType().Name)
			{
				case "String":
					guidReturn = new System.Guid((string)value);
					break;
				case "Guid":
					guidReturn = (System.Guid)value;
					break;
				default:
					break;
			}

			return guidReturn;

		}

		/// <summary>
		/// Splits on commas and drops empty entries, so ",a,,b" gives two tokens. When no token
		/// remains, the result is null rather than an empty array.
		/// </summary>
		public static Guid[] ToGuidArray(object pValue)
		{

			Guid[] guidValues = null;

			string stringValue = (string)pValue;
			char[] tokenSeporater = {','};
			string[] tokenCollerction = null;

			tokenCollerction = stringValue.Split(tokenSeporater, StringSplitOptions.RemoveEmptyEntries);

			if (tokenCollerction.Length > 0)
			{

				guidValues = new Guid[tokenCollerction.Length];

				for (int position = 0; position < tokenCollerction.Length; position++)
				{
					guidValues[position] = ToGuid(tokenCollerction[position]);
				}

			}

			return guidValues;

		}

		/// <summary>
		/// Returns an empty collection for an empty string or when SqlText.IsMarked accepts the
		/// text. Otherwise every comma-separated part is added, empty parts included.
		/// </summary>
		public static StringCollection ToStringCollection(object pValue)
		{

			StringCollection ownCollection = new StringCollection();
			string stringValue = (string)pValue;

			if (!SqlText.IsMarked(stringValue) && (stringValue != ""))
			{
				string[] completeString = stringValue.Split(char.Parse(","));
				ownCollection.AddRange(completeString);
			}

			return ownCollection;

		}

		/// <summary>
		/// The type name is pValue's namespace plus pName, and it is looked up only in the assembly
		/// that called this method. Assembly.CreateInstance returns null when no such type exists
		/// there.
		/// </summary>
		public static object CreateInstance(object pValue, string pName)
		{

			string instanceType = CoreUtilities.GetClassNameSpace(pValue) + "." + pName;
			return System.Reflection.Assembly.GetCallingAssembly().CreateInstance(instanceType);

		}

		public static void OpenAppWindowWithParameter(string SName, string pParameter)
		{
			Process.Start(GetRegistryLocation(SName), pParameter);
		}

		public static void OpenWindow(string SName)
		{
			Process.Start("explorer.exe", SName);
		}

		public static string GetClassName(object pClass)
		{
			return pClass.GetType().Name;
		}

		public static string GetClassFullName(object pClass)
		{
			return pClass.GetType().FullName;
		}

		/// <summary>
		/// Cuts the full type name at its last dot using SqlText.BeforeLast.
		/// </summary>
		public static string GetClassNameSpace(object pClass)
		{
			return SqlText.BeforeLast(GetClassFullName(pClass), ".");
		}

		/// <summary>
		/// Type.GetType resolves an unqualified name only in the calling assembly or the core
		/// library; otherwise it returns null and GetProperties throws. Only public properties are
		/// listed.
		/// </summary>
		public static ArrayList GetPropertyNames(string pClass)
		{

			ArrayList ownCollection = new ArrayList();
			System.Type objectType = System.Type.GetType(pClass);
			System.Reflection.PropertyInfo[] propertyCollection = objectType.GetProperties();

			for (int position = 0; position < propertyCollection.Length; position++)
			{
				System.Reflection.PropertyInfo propertyInfoItem = propertyCollection[position];
				ownCollection.Add(propertyInfoItem.Name);
			}

			return ownCollection;

		}

	}

}
