/*
 * Static wrappers over System.IO, where a file is deleted only when it exists and a directory is
 * created only when it is missing.
 */
using System;
using System.IO;
namespace App.Labels
{
	public class FileOperations
	{
		public static void DeleteFile(string path)
		{
			if (FileExists(path))
			{
				File.Delete(path);
			}
		}

		public static bool FileExists(string path)
		{
			bool result = File.Exists(path);
			return result;
		}

		public static DateTime GetLastWriteTime(string path)
		{
			DateTime result = File.GetLastWriteTime(path);
			return result;
		}

		public static string ReadText(string path)
		{
			StreamReader streamReader = File.OpenText(path);
			// Returns the whole file as one string, because File.OpenText decodes it as UTF-8.
			string result = streamReader.ReadToEnd();
			streamReader.Close();
			return result;
		}

		public static void EnsureDirectory(string path)
		{
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
		}

		public FileOperations()
		{
		}
	}
}
