// Stand-in of the in-house engine ActionLib (headless): named texts kept in files, one a name.
using System;
using System.IO;

namespace ActionLib.Platforms
{
	public class PersistenceProvider
	{
		/// <summary>Where the files go; tests point it at a temporary folder.</summary>
		public static string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "BackMyBall");

		public static readonly PersistenceProvider instance = new PersistenceProvider();

		/// <summary>Null when nothing was written under that name.</summary>
		public string read(string name)
		{
			string path = Path.Combine(folder, name);
			return File.Exists(path) ? File.ReadAllText(path) : null;
		}

		public void write(string name, string text)
		{
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, name), text);
		}
	}
}
