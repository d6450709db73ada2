/*
 * Stand-in for a Windows Phone 8 device on the PC's connection: installing copies the package into
 * the folder that WP8_PHONE_DIR names, and launching only logs that it started. With no folder set,
 * no device is connected and both refuse.
 */
using System;
using System.IO;

namespace WindowsPhonePlayerRunner.Device
{
	public sealed class Phone
	{
		private readonly string folder;

		private Phone(string folder)
		{
			this.folder = folder;
		}

		/// <summary>
		/// Returns null when no device is connected.
		/// </summary>
		public static Phone Connect()
		{
			string folder = Environment.GetEnvironmentVariable("WP8_PHONE_DIR");
			return string.IsNullOrEmpty(folder) ? null : new Phone(folder);
		}

		public string Install(string xapPath)
		{
			Directory.CreateDirectory(folder);
			string installed = Path.Combine(folder, Path.GetFileName(xapPath));
			File.Copy(xapPath, installed, true);
			return installed;
		}

		public void Launch(string installed)
		{
			Console.WriteLine("Phone: started " + Path.GetFileName(installed));
		}
	}
}
