/*
 * Starts the desktop application. One translator and one access layer, built from embedded text
 * resources, are shared by the database manager, the calculation manager and the main form.
 * Settings come from dbConfig.xml beside the executable, and the message loop runs until the main
 * form closes.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.System;

namespace GUI1Main
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] param)
        {
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            ResourceManager lResourceManager = new ResourceManager("GUI1Main.LocalText", Assembly.GetExecutingAssembly());
            TranslateResource lObjTranslate = new TranslateResource(lResourceManager, "btnDemoText");
            SDAccessLayer lObjSDAccessLayer = new SDAccessLayer(lObjTranslate);

            try
            {
                DatabaseSetting lObjDatabaseSetting = XMLDatabaseSetting.DeSerialize(Application.StartupPath + @"\dbConfig.xml", Application.StartupPath, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                DBManager lObjDBManager = new DBManager(lObjSDAccessLayer, lObjDatabaseSetting);
                CalculationManager lObjCalculationManager = new CalculationManager(lObjSDAccessLayer, lObjDatabaseSetting);
                Form frmTmp;
                // Only the first command-line argument reaches the form; any others are ignored.
                if (param.Length > 0)
                    frmTmp = new FormMain(lObjSDAccessLayer, lObjTranslate, param[0]);
                else
                    frmTmp = new FormMain(lObjSDAccessLayer, lObjTranslate);
                lObjDBManager.Start();
                lObjCalculationManager.Start();
                Application.Run(frmTmp);
                // Reached only after the main form closes normally.
                lObjCalculationManager.Stop();
            }
            catch (Exception exc)
            {
                // Any failure, from loading settings to shutdown, is reported with its full text
                // and stack trace.
                MessageBox.Show(exc.ToString(), SDesignGlobal.SdProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
