using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace BRITEVIA {

	/// <summary>
	/// Summary description for FileOpen.
	/// </summary>
	public class FileOpen
	{
		private const string FILE_NAME = "FPX1.dat";
		string strAppDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
		Encrypt en;
		public string filePath = "";

		public FileOpen() { en = new Encrypt(); }

		/// <summary>
		/// check for existence of file
		/// </summary>
		public bool checkforfile()
		{
			// Returns true only when the first line of the settings file decrypts to a non-empty
			// path.
			string strPath = readFile();
			if (strPath.Equals(""))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// create file if no file is found
		/// </summary>
		public void writeFile()
		{
			// The encrypted app directory is written only when no settings file exists, so an
			// existing location is kept.
			if (!System.IO.File.Exists(strAppDir + "\\" + FILE_NAME))
			{
				// Create a file to write to.
				Byte[] info;
				using (FileStream fs = File.Create(strAppDir + "\\" + FILE_NAME))
				{
					info = (new UTF8Encoding(true)).GetBytes(en.encryptA(strAppDir));
					fs.Write(info, 0, info.Length);
				}
			}
		}
		/// <summary>
		/// create file with specific dblocation
		/// </summary>
		/// <param name="dbloc"></param>
		public void writeFile(string dbloc)
		{
			// Only an existing file is rewritten; if none exists, nothing is stored. File.Create
			// truncates, so the old entry is replaced.
			if (System.IO.File.Exists(strAppDir + "\\" + FILE_NAME))
			{
				// Create a file to write to.
				Byte[] info;
				using (FileStream fs = File.Create(strAppDir + "\\" + FILE_NAME))
				{
					info = (new UTF8Encoding(true)).GetBytes(en.encryptA(dbloc));
					fs.Write(info, 0, info.Length);
				}
			}
		}
		/// <summary>
		/// read file and return path
		/// </summary>
		/// <returns></returns>
		public string readFile()
		{
			string strPath="";
			if (System.IO.File.Exists(strAppDir + "\\" + FILE_NAME))
			{
				// Open the file to read from.
				using (StreamReader sr = File.OpenText(strAppDir + "\\" + FILE_NAME))
				{
					strPath = sr.ReadLine();
				}
			}
			return en.decryptA(strPath);
		}

		/// <summary>
		/// load all passwords from XML
		/// </summary>
		/// <returns></returns>
		public string LoadPwd()
		{
			clsParseXML px = new clsParseXML();
			XmlDocument settingDoc = px.getConnected();
			string pwds = "";
			XmlNodeList nodelist = settingDoc.GetElementsByTagName(FieldNms.PASSWORDS);
			string lastApp = "";
			// Reads the children of the first PASSWORDS element. A new line starts when the app
			// name in the second attribute changes. For example, (A,p1),(A,p2),(B,p3) gives
			// "\nA,p1,p2,\nB,p3,". Non-adjacent entries for one app land on separate lines.
			for (int i = 0; i < nodelist[0].ChildNodes.Count; i++)
			{
				string str = en.decryptA(nodelist[0].ChildNodes[i].InnerText);
				string app = en.decryptA(nodelist[0].ChildNodes[i].Attributes[1].InnerText);
				if (!app.Equals(lastApp))
				{
					lastApp = app;
					str = "\n" + app + "," + str;
				}
				if (str != null)
				{
					if (app.Equals(lastApp))
					{
						pwds += str + ",";
					}
				}
			}
			return pwds;
		}
		/// <summary>
		/// save all passwords to file
		/// </summary>
		/// <param name="fileName"></param>
		public void exportFile(string fileName)
		{
			string pwds = LoadPwd();

			// Create a file to write to.
			Byte[] info;
			// Writes the decrypted list and replaces any existing file.
			using (FileStream fs = File.Create(fileName))
			{
				info = (new UTF8Encoding(true)).GetBytes(pwds);
				fs.Write(info, 0, info.Length);
			}
		}
	}
}
