/*
 * Creates a default XML data file beside the running assembly the first time an xmlCreate is
 * constructed. The constructor checks whether the file exists and, only if it is absent, writes
 * one fixed element tree with an XmlTextWriter. The tree holds empty preference, system and
 * password sections, and category and field-name lists seeded with default names. Each seeded name
 * is passed through Encrypt.encryptA first. The file name comes from FieldNms.
 */
using System;
using System.IO;
using System.Reflection;

using OpenNETCF.Desktop;

namespace BRITEVIA
{
    public class xmlCreate
    {
        /// <summary>
        /// Starts with a backslash because the directory from GetDirectoryName has no trailing
        /// separator, so simple concatenation yields a full path.
        /// </summary>
        public static string m_strFileName = "\\" + FieldNms.FILE_NAME;
        Encrypt en;
        /// <summary>
        /// The directory of the executing assembly's first module, so the file sits next to the
        /// program rather than in the working directory.
        /// </summary>
        public string m_strDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

        public xmlCreate()
        {
            // An existing file, even an empty or partly written one, is left untouched and never
            // regenerated here.
            if (!File.Exists(m_strDir + m_strFileName))
            {
                en = new Encrypt();
                // A null encoding makes the writer use UTF-8 and omit the encoding attribute. This
                // call creates the file outside the try, so a failure here leaves the constructor
                // unhandled.
                System.Xml.XmlTextWriter xmlWrite = new System.Xml.XmlTextWriter(m_strDir + m_strFileName, null);
                try
                {
                    xmlWrite.Formatting = System.Xml.Formatting.Indented;
                    xmlWrite.Indentation = 6;

                    // Namespace handling is turned off, so elements are written with plain names
                    // and no xmlns declarations.
                    xmlWrite.Namespaces = false;
                    xmlWrite.WriteStartDocument();

                    // Root element. PREF and SYSPWD follow as empty placeholders.
                    xmlWrite.WriteStartElement("", FieldNms.PJDATA, "");
                    xmlWrite.WriteStartElement("", FieldNms.PREF, "");
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.SYSPWD, "");
                    xmlWrite.WriteEndElement();

                    // Container for eight CATEGORY_SUB entries, each holding the encryptA result
                    // for one default category name.
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY, "");
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Web Sites"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Bank"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Undefined"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Bank Card"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("IP Address"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Home Network"));

                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");

                    xmlWrite.WriteString(en.encryptA("Work"));

                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.CATEGORY_SUB, "");

                    xmlWrite.WriteString(en.encryptA("Home"));

                    xmlWrite.WriteEndElement();
                    // Closes the category container opened before the first CATEGORY_SUB.
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.APPLICATION, "");
                    xmlWrite.WriteEndElement();
                    // Container for five FIELDNAMES_SUB entries, each holding the encryptA result
                    // for a default field name.
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES, "");
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Password"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Bank Card Name"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("User Id"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Bank Name"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteStartElement("", FieldNms.FIELDNAMES_SUB, "");
                    
                    xmlWrite.WriteString(en.encryptA("Machine Name"));
                    
                    xmlWrite.WriteEndElement();
                    xmlWrite.WriteEndElement();


                    // The password section starts empty.
                    xmlWrite.WriteStartElement("", FieldNms.PASSWORDS, "");
                    xmlWrite.WriteEndElement();

                    // Closes the root. No explicit WriteEndDocument is made; Close in the finally
                    // block completes the document.
                    xmlWrite.WriteEndElement();
                    xmlWrite.Flush();
                }
                catch (Exception e)
                {
                    // Write errors are only printed, so a partial file can remain and will count
                    // as existing on the next run.
                    Console.WriteLine("Exception: {0}", e.ToString());
                }
                finally
                {
                    if (xmlWrite != null)
                    {
                        // Releases the file handle whether or not writing succeeded.
                        xmlWrite.Close();
                    }
                }
            }
        }
    }
}
