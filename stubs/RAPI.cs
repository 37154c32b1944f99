using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
	/// <summary>
	/// Stand-in for the link to a handheld device, which cannot be had here. The device is the
	/// folder named by the environment variable RAPI_DEVICE_DIR; a device path is a path under it.
	/// </summary>
	public class RAPI
	{
		private string deviceDir;

		public RAPI()
		{
		}

		public void Connect()
		{
			deviceDir = Environment.GetEnvironmentVariable("RAPI_DEVICE_DIR");
			if (deviceDir == null || !Directory.Exists(deviceDir))
			{
				throw new IOException("No device is connected.");
			}
		}

		public void CopyFileToDevice(string localFile, string remoteFile, bool overwrite)
		{
			string onDevice = devicePath(remoteFile);
			Directory.CreateDirectory(Path.GetDirectoryName(onDevice));
			File.Copy(localFile, onDevice, overwrite);
		}

		public void CopyFileFromDevice(string localFile, string remoteFile, bool overwrite)
		{
			File.Copy(devicePath(remoteFile), localFile, overwrite);
		}

		private string devicePath(string remoteFile)
		{
			return Path.Combine(deviceDir, remoteFile.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar));
		}
	}
}
