/*
 * Static helpers for a Windows Forms app. They keep settings under one per-user registry key: the
 * minimised state and two file paths. They also hold an inactivity timeout in process-wide static
 * fields, return fixed about-box strings, and reset category combo boxes. Each registry reader
 * opens the key with CreateSubKey, so the key exists after the call. If the value is missing or
 * reading fails, the reader returns a default (false, DEST_FILE or SOURCE_FILE). The timeout is
 * kept in milliseconds: setTimeoutTime converts from minutes, and resetTimer applies the value to
 * a Forms timer only while ISSYSTIME is true. The two disposeControls overloads tear down
 * dynamically created controls. They dispose each control in the lists they are given, blank the
 * standard text boxes, reposition the buttons and then empty the lists.
 */
using System;
using Microsoft.Win32;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace BRITEVIA
{
    /// <summary>
    /// Not a static class, though sortMe is the only member that needs an instance.
    /// </summary>
    public class Utils
    {

        /// <summary>
        /// Milliseconds, so the default is 5 * 60000 = 300000. getTimeoutTime reads it, and
        /// setTimeoutTime overwrites it from a value in minutes.
        /// </summary>
        public static int TIMEOUTTIME = 5 * 60000;// 5 minutes by default
        /// <summary>
        /// While false, resetTimer leaves the timer untouched, so the timeout countdown is not
        /// restarted.
        /// </summary>
        public static bool ISSYSTIME = true;//Stop or start the timer
        /// <summary>
        /// A relative path with no drive. getPDAPath returns it when no PDAPath value is stored or
        /// the read fails.
        /// </summary>
        public static string DEST_FILE = @"Program Files\Password Juggler NX\" + FieldNms.FILE_NAME;
        /// <summary>
        /// The directory of the running assembly's first module, joined with the file name.
        /// getPCPath falls back to this when the registry holds no PCPath value.
        /// </summary>
        public static string SOURCE_FILE = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + @"\" + FieldNms.FILE_NAME;

        /// <summary>
        /// Every registry method here opens this key under HKEY_CURRENT_USER. The three SUB_KEY
        /// names below are value names inside this one key, not subkeys.
        /// </summary>
        public static string REG_KEY = @"software\zalsaRa technologies\Password Juggler NX Desktop";
        public static string SUB_KEY_PDA_PATH = "PDAPath";
        public static string SUB_KEY_PC_PATH = "PCPath";
        public static string SUB_KEY_MIN_STATE = "MinState";
        /// <summary>
        /// An in-memory flag only; the persisted copy goes through setRegMinSet and getRegMinSet,
        /// and nothing here keeps the two in step.
        /// </summary>
        public static bool isMinimized = false;



        public static bool getMinimized()
        {
            return isMinimized;
        }

        public static void setMinimized(bool isMin)
        {
            isMinimized = isMin;
        }

        /// <summary>
        /// Fixed strings for the about and splash text; setAttributes builds its label from the
        /// company and version strings.
        /// </summary>
        public static String getCompanyInfo()
        {
            return "zalsaRa technologies";
        }
        public static String getVersion()
        {
            return "Version 5.0.3";
        }
        public static String getEmail()
        {
            return "support@zalsara-technologies.example";
        }
        public static String getProduct()
        {
            return "Password Juggler NX";
        }
        public static String getWebSite()
        {
            return "www.zalsara-technologies.example";
        }
        public static String getEmailTo(){
            // The support address in mailto form, so passing it to the shell opens a mail client
            // rather than a browser.
            return "mailto:support@zalsara-technologies.example";
        }

        //stores whether the window is minimized
        public static void setRegMinSet(bool isMin)
        {

            // CreateSubKey opens the key for writing and creates it if absent. There is no
            // try/catch here, so a registry error reaches the caller, unlike the readers below.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(Utils.REG_KEY);

            regkey.SetValue(Utils.SUB_KEY_MIN_STATE, isMin);
            regkey.Close();
        }


        //reads whether the window is minimized
        public static bool getRegMinSet()
        {
            try
            {
                // Any exception lands in the catch and reads as not minimised. That includes a
                // value stored with a non-string type, which makes the string cast throw.
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey(Utils.REG_KEY);
                string minState = ((string)regkey.GetValue(Utils.SUB_KEY_MIN_STATE));
                // SetValue stores a bool as the string "True" or "False", so the value is read
                // back as a string and compared exactly. A missing value leaves minState null,
                // which reads as not minimised.
                bool isMin = "True".Equals(minState);
                regkey.Close();
                return isMin;
            }
            catch
            {
                return false;
            }
        }






        /// <summary>
        /// sets registry to package path and current working directory
        /// </summary>
        /// <param name="pdaPath"></param>
        /// <param name="pcPath"></param>
        public static void regSet(String pdaPath, String pcPath)
        {

            // Both paths go to the same key in one call so that getPDAPath and getPCPath read them
            // back as a matching pair.
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey(Utils.REG_KEY);

            regkey.SetValue(Utils.SUB_KEY_PDA_PATH, pdaPath);
            regkey.SetValue(Utils.SUB_KEY_PC_PATH, pcPath);// startup path and executable name

            regkey.Close();
        }






        /// <summary>
        /// Returns the stored PDAPath, or DEST_FILE when the value is absent or any registry error
        /// occurs. The throw on null only routes into that same fallback.
        /// </summary>
        public static String getPDAPath()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey(Utils.REG_KEY);
                string val = ((string)regkey.GetValue(Utils.SUB_KEY_PDA_PATH));
                regkey.Close();
                if (val == null)
                {
                    throw new Exception();
                }
                else
                {
                    return val;
                }

            }
            catch
            {
                return DEST_FILE;
            }

        }
        /// <summary>
        /// Same pattern as getPDAPath, but for the PCPath value with SOURCE_FILE as the fallback.
        /// </summary>
        public static String getPCPath()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey(Utils.REG_KEY);
                string val = ((string)regkey.GetValue(Utils.SUB_KEY_PC_PATH));
                regkey.Close();
                if (val == null)
                {
                    throw new Exception();
                }
                else
                {
                    return val;
                }

            }
            catch
            {
                return SOURCE_FILE;
            }
        }


        public static int getTimeoutTime()
        {
            return Utils.TIMEOUTTIME;
        }
        public static void setTimeoutTime(int time)
        {
            // Converts minutes to milliseconds, so setTimeoutTime(10) stores 600000. Inputs above
            // 35791 minutes exceed the int range and wrap in the default unchecked context.
            Utils.TIMEOUTTIME = time * 60000;
        }

        /// <summary>
        /// Disabling and then re-enabling restarts the Forms timer's countdown from zero with the
        /// current interval, so each call counts as fresh activity. Timer.Interval rejects values
        /// of zero or less, so a stored timeout of 0 makes this throw.
        /// </summary>
        public static void resetTimer(ref Timer systemTimer)
        {
            if (Utils.getIsTimingOut())
            {
                systemTimer.Interval = Utils.getTimeoutTime();
                systemTimer.Enabled = false;
                systemTimer.Enabled = true;
            }
        }



        public static void setIsTimingOut(bool yesno)
        {
            Utils.ISSYSTIME = yesno;
        }



        public static bool getIsTimingOut()
        {
            return Utils.ISSYSTIME;
        }



        /// <summary>
        /// Sorts the list in place with the default comparer, so all elements must be mutually
        /// comparable or Sort throws.
        /// </summary>
        public void sortMe(ref ArrayList list)
        {
            list.Sort();
        }



        /// <summary>
        /// Replaces the label text with the creator line and the version, then a blank line and
        /// "Loading...".
        /// </summary>
        public static void setAttributes(ref Label buildInfo)
        {
            buildInfo.Text = "Created by:\n"
            + Utils.getCompanyInfo() + "\n"
            + Utils.getVersion()
            + "\n\nLoading...";

        }



        /// <summary>
        /// clear the categoryBoxs from all entries 
        /// </summary>
        /// <param name="catbox"></param>
        public static void clearCatBox(ref ComboBox[] catbox)
        {
            // Empties each box's item list. A null array element throws part-way, leaving the
            // earlier boxes already cleared.
            for (int x = 0; x < catbox.Length; x++)
            {
                catbox[x].Items.Clear();
            }

        }

        /// <summary>
        /// this pushes the select category into the first position and sets it as the selected index
        /// </summary>
        /// <param name="catbox"></param>
        public static void setUpCatBoxs(ref ComboBox[] catbox)
        {
            // Inserting at index 0 keeps the placeholder first even when items are already
            // present. Setting SelectedIndex raises any SelectedIndexChanged handlers attached to
            // the box.
            for (int x = 0; x < catbox.Length; x++)
            {
                catbox[x].Items.Insert(0, " Select Category...");
                catbox[x].SelectedIndex = 0;
            }

        }


        /// <summary>
        /// this method is for clearing the screen
        /// will delete all the controls on the screen
        /// </summary>
        /// <param name="buttonUpdateLoc"> the .y  button location</param>
        /// <param name="buttonLoc">The button .Y[above] location for the dymanic controls</param>
        /// <param name="al_std_txt">The standard arraylist that holds a reference to the textboxes that aren't clearly dynamic</param>
        /// <param name="al_label">the array controls for the labels</param>
        /// <param name="al_textbox">the array controls for the textfields</param>
        /// <param name="al_textbox_u">the array of controls for the textfields on the update screen</param>
        /// <param name="al_label_u">The array of controls for the labels on the update screen</param>
        /// <param name="butNames">the buttons that will be moved in bulk to the specified locations</param>
        /// <param name="tbox_al_add">the add textboxes</param>
        /// <param name="tbox_al_update">the update textboxes</param>
        /// <param name="lbs_al_add">the add labels</param>
        /// <param name="lbs_al_update">the update labels</param>
        /// <param name="al_note_pictures">the note pictures</param>
        public static void disposeControls(int buttonUpdateLoc, int buttonLoc, ref ArrayList al_std_txt, 
            ref ArrayList al_label, ref ArrayList al_textbox, ref ArrayList al_textbox_u, ref ArrayList al_label_u, 
            ref Button[] butNames, ref ArrayList tbox_al_add, ref ArrayList tbox_al_update, ref ArrayList lbs_al_add, 
            ref ArrayList lbs_al_update, ref ArrayList al_note_pictures)
        {
            // Disposing a control also removes it from its parent's Controls collection, which is
            // how these fields disappear from the form. The standard text boxes further down are
            // only blanked, because they stay on the form.
            if (tbox_al_add.Count > 0)
            {
                // Each element is cast to TextBox. An element of another type throws
                // InvalidCastException mid-way, leaving earlier controls disposed and none of the
                // lists cleared.
                for (int x = 0; x < tbox_al_add.Count; x++)
                {
                    TextBox z = (TextBox)tbox_al_add[x];
                    z.Dispose();
                }
            }


            if (tbox_al_update.Count > 0)
            {
                for (int x = 0; x < tbox_al_update.Count; x++)
                {
                    TextBox z = (TextBox)tbox_al_update[x];
                    z.Dispose();
                }
            }

            if (lbs_al_add.Count > 0)
            {
                for (int x = 0; x < lbs_al_add.Count; x++)
                {
                    Label z = (Label)lbs_al_add[x];
                    z.Dispose();
                }
            }


            if (lbs_al_update.Count > 0)
            {
                for (int x = 0; x < lbs_al_update.Count; x++)
                {
                    Label z = (Label)lbs_al_update[x];
                    z.Dispose();
                }
            }



            

         


            if (al_textbox.Count > 0)
            {
                for (int x = 0; x < al_textbox.Count; x++)
                {
                    TextBox z = (TextBox)al_textbox[x];
                    z.Dispose();
                }
            }

            if (al_label.Count > 0)
            {
                for (int x = 0; x < al_label.Count; x++)
                {
                    Label z = (Label)al_label[x];
                    z.Dispose();
                }
            }

            if (al_textbox_u.Count > 0)
            {
                for (int x = 0; x < al_textbox_u.Count; x++)
                {
                    TextBox z = (TextBox)al_textbox_u[x];
                    z.Dispose();
                }
            }

            if (al_label_u.Count > 0)
            {
                for (int x = 0; x < al_label_u.Count; x++)
                {
                    Label z = (Label)al_label_u[x];
                    z.Dispose();
                }
            }

            if (al_note_pictures.Count > 0)
            {
                for (int x = 0; x < al_note_pictures.Count; x++)
                {
                    // The note pictures are PictureBox controls and are disposed like the fields,
                    // so every list here must hold only the control type its cast expects.
                    PictureBox z = (PictureBox)al_note_pictures[x];
                    z.Dispose();
                }
            }



            // These text boxes are reused, so only their text is reset; they are neither disposed
            // nor removed from al_std_txt.
            if (al_std_txt.Count > 0)
            {
                for (int x = 0; x < al_std_txt.Count; x++)
                {
                    TextBox z = (TextBox)al_std_txt[x];
                    z.Text = "";
                }
            }

            // The button named butAddNew moves 40 pixels below buttonLoc, and every other button
            // moves 40 below buttonUpdateLoc, always at x = 24. For example, buttonLoc 200 and
            // buttonUpdateLoc 310 put butAddNew at (24, 240) and the rest at (24, 350).
            for (int x = 0; x < butNames.Length; x++)
            {
                if (butNames[x].Name.Equals("butAddNew"))
                {
                    butNames[x].Location = new Point(24, (buttonLoc + 40));
                }
                else
                {
                    butNames[x].Location = new Point(24, buttonUpdateLoc + 40);
                }
                butNames[x].Visible = true;
            }
            // The lists are emptied only after disposal, so they stop holding disposed controls
            // that later code could touch. al_std_txt and butNames keep their contents because
            // those controls remain in use.
            al_note_pictures.Clear();
            al_label_u.Clear();
            al_label.Clear();
            al_textbox.Clear();
            al_textbox_u.Clear();

            tbox_al_update.Clear();
            tbox_al_add.Clear();
            lbs_al_add.Clear();
            lbs_al_update.Clear();


        }





        //*********************************************************
        //Add More Fields 
        //**********************************************************

        public static void disposeControls(int buttonUpdateLoc, int buttonLoc, ref ArrayList al_std_txt, ref ArrayList al_label, ref ArrayList al_textbox, 
            ref ArrayList al_textbox_u, ref ArrayList al_label_u, 
             ref ArrayList tbox_al_add, ref ArrayList tbox_al_update, ref ArrayList lbs_al_add, ref ArrayList lbs_al_update, ref ArrayList al_note_pictures, 
            ref Button[] butNames)
        {
            // Same teardown as the first overload, with two differences: butNames comes last among
            // the parameters, and the button matched by name is butAddMoreFields instead of
            // butAddNew.
            if (tbox_al_add.Count > 0)
            {
                for (int x = 0; x < tbox_al_add.Count; x++)
                {
                    TextBox z = (TextBox)tbox_al_add[x];
                    z.Dispose();
                }
            }


            if (tbox_al_update.Count > 0)
            {
                for (int x = 0; x < tbox_al_update.Count; x++)
                {
                    TextBox z = (TextBox)tbox_al_update[x];
                    z.Dispose();
                }
            }

            if (lbs_al_add.Count > 0)
            {
                for (int x = 0; x < lbs_al_add.Count; x++)
                {
                    Label z = (Label)lbs_al_add[x];
                    z.Dispose();
                }
            }


            if (lbs_al_update.Count > 0)
            {
                for (int x = 0; x < lbs_al_update.Count; x++)
                {
                    Label z = (Label)lbs_al_update[x];
                    z.Dispose();
                }
            }


            if (al_textbox.Count > 0)
            {
                for (int x = 0; x < al_textbox.Count; x++)
                {
                    TextBox z = (TextBox)al_textbox[x];
                    z.Dispose();
                }
            }

            if (al_label.Count > 0)
            {
                for (int x = 0; x < al_label.Count; x++)
                {
                    Label z = (Label)al_label[x];
                    z.Dispose();
                }
            }

            if (al_textbox_u.Count > 0)
            {
                for (int x = 0; x < al_textbox_u.Count; x++)
                {
                    TextBox z = (TextBox)al_textbox_u[x];
                    z.Dispose();
                }
            }

            if (al_label_u.Count > 0)
            {
                for (int x = 0; x < al_label_u.Count; x++)
                {
                    Label z = (Label)al_label_u[x];
                    z.Dispose();
                }
            }

            if (al_note_pictures.Count > 0)
            {
                for (int x = 0; x < al_note_pictures.Count; x++)
                {
                    PictureBox z = (PictureBox)al_note_pictures[x];
                    z.Dispose();
                }
            }



            // As in the other overload, the standard text boxes are blanked rather than disposed.
            if (al_std_txt.Count > 0)
            {
                for (int x = 0; x < al_std_txt.Count; x++)
                {
                    TextBox z = (TextBox)al_std_txt[x];
                    z.Text = "";
                }
            }

            for (int x = 0; x < butNames.Length; x++)
            {
                // butAddMoreFields goes to (24, buttonLoc + 40) and all other buttons to (24,
                // buttonUpdateLoc + 40). For example, buttonLoc 120 places it at (24, 160).
                if (butNames[x].Name.Equals("butAddMoreFields"))
                {
                    butNames[x].Location = new Point(24, (buttonLoc + 40));
                }
                else
                {
                    butNames[x].Location = new Point(24, buttonUpdateLoc + 40);
                }
                butNames[x].Visible = true;
            }
            // Empties every control list after disposal so the caller's lists are ready for the
            // next set of dynamic fields.
            al_note_pictures.Clear();
            al_label_u.Clear();
            al_label.Clear();
            al_textbox.Clear();
            al_textbox_u.Clear();

            tbox_al_update.Clear();
            tbox_al_add.Clear();
            lbs_al_add.Clear();
            lbs_al_update.Clear();


        }
    }
}
