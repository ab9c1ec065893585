/*
 * Starts the application behind a one-time license agreement gate, and stores each user's
 * acceptance in the registry. Main calls IsEULAAgreed to check whether the user's settings key
 * holds the agreed flag. If it does not, Main shows the agreement dialog. On OK it records
 * acceptance with SetEULAAgreed before running the main form, and declining ends the program
 * without that form. Both helpers open or create the same key under HKEY_CURRENT_USER and close it
 * in finally. An exception that reaches Main, including one from IsEULAAgreed, is shown in a
 * message box.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace TIFFSplitter
{
    static class Program
    {
        // Option 항목	Value Name
        private const string ROOT_KEY_PATH = @"Software\PELNEVAN-Solutions\TIFFSplitter";

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // Both style calls come before any form is constructed, because
                // SetCompatibleTextRenderingDefault throws once a window exists.
                Application.SetCompatibleTextRenderingDefault(false);

                bool isAccept = false;

                if (IsEULAAgreed() == false)
                {
                    EULAForm frmEulaDlg = new EULAForm();

                    if (frmEulaDlg.ShowDialog() == DialogResult.OK)
                    {
                        SetEULAAgreed();
                        isAccept = true;
                    }
                }
                else
                {
                    isAccept = true;
                }

                if( isAccept == true)
                {
                    Application.Run(new Form1());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static bool IsEULAAgreed()
        {
            RegistryKey rootKey = null;
            RegistryKey optionKey = null;

            try
            {
                rootKey = Registry.CurrentUser;
                optionKey = rootKey.OpenSubKey(ROOT_KEY_PATH, false);
                if (optionKey == null)
                {
                    // A missing key is created here even though this is only a read, so a first
                    // run leaves an empty key and returns false.
                    optionKey = rootKey.CreateSubKey(ROOT_KEY_PATH);
                }

                if (optionKey != null)
                {
                    Object val = optionKey.GetValue("EULA Agreed");
                    // Only a value whose text is exactly 1 counts; SetEULAAgreed stores the
                    // integer 1, which reads back as "1".
                    if (val != null && val.ToString() == "1")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            finally
            {
                if (optionKey != null)
                {
                    optionKey.Close();
                }
                if (rootKey != null)
                {
                    rootKey.Close();
                }
            }

            return false;
        }

        private static bool SetEULAAgreed()
        {
            RegistryKey rootKey = null;
            RegistryKey writeKey = null;

            try
            {
                rootKey = Registry.CurrentUser;
                writeKey = rootKey.OpenSubKey(ROOT_KEY_PATH, true);
                if (writeKey == null)
                {
                    writeKey = rootKey.CreateSubKey(ROOT_KEY_PATH);
                }

                if (writeKey != null)
                {
                    writeKey.SetValue("EULA Agreed", 1);
                    writeKey.SetValue("EULA Agreed Date", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
                    return true;
                }
            } catch(Exception)
            {
                // Write failures return false, but Main ignores the result and still opens the
                // main form, so the dialog appears again on the next launch.
                return false;
            }
            finally
            {
                if (writeKey != null)
                {
                    writeKey.Close();
                }
                if (rootKey != null)
                {
                    rootKey.Close();
                }
            }

            return false;
        }
    }
}
