/*
 * Starts the Windows Forms app: if wt.txt sits beside the executable, MainForm opens directly;
 * otherwise exactly four arguments are needed, the first choosing an option and the rest filling
 * an ID and credentials on the form, which only runs when that option's check passes.
 */
using System.Reflection;
namespace WinFormsApp3
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] Params)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ApplicationConfiguration.Initialize();
            // Each tilde becomes a space, e.g. "a~b" becomes "a b".
            for (int i = 0; i < Params.Length; i++)
                Params[i] = Params[i].Replace('~', ' ');
            // Only the file's presence matters here; its contents are not read.
            if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\wt.txt"))
                Application.Run(new MainForm());
            else
            {
                if (Params.Length == 4)
                {
                    bool LoadParameters = false;
                    MainForm MF = new MainForm();
                    // A non-numeric first argument throws here.
                    MF.ProgramOption = Convert.ToInt32(Params[0]);
                    if (Params[0] == "1" || Params[0] == "2")
                    {
                        MF.MebAdID = Convert.ToInt32(Params[1]);
                        MF.MebUser = Params[2];
                        MF.MebPass = Params[3];
                        // Option 2 skips loading; option 1 also needs the loaded ProgID to equal
                        // the given ID.
                        if (Params[0] == "2" || (MF.LoadMebbisParameters() && MF.MebAdID == MF.ProgID))
                            LoadParameters = true;
                    }
                    if (Params[0] == "3")
                    {
                        MF.MebAdID = Convert.ToInt32(Params[1]);
                        MF.GibUser = Params[2];
                        MF.GibPass = Params[3];
                        if (MF.LoadGIBParameters() && MF.MebAdID == MF.ProgID)
                            LoadParameters = true;
                    }
                    if (Params[0] == "4")
                    {
                        MF.Tckimlik = Params[1];
                        MF.GibUser = Params[2];
                        MF.GibPass = Params[3];
                        // Option 4 passes without any check.
                        LoadParameters = true;
                    }
                    // Otherwise the process ends without a window.
                    if (LoadParameters)
                    {
                        // Set before Application.Run, which blocks until the form closes.
                        MF.ParamsLoaded = true;
                        MF.ProgramMode = false;
                        MF.ArrangeOptions(MF.ProgramOption);
                        Application.Run(MF);
                    }
                }
            }
        }
    }
}
