/*
 * Shows a window with a user box and a masked password box, filled from either the MEBBIS or the
 * GIB credential fields by option number. The loaders parse an integer from a text file beside the
 * executable into ProgID.
 */
namespace WinFormsApp3
{
    public class MainForm : Form
    {
        public int ProgramOption, MebAdID, ProgID;
        public string MebUser, MebPass, GibUser, GibPass, Tckimlik;
        /// <summary>
        /// Only ProgramMode starts true; ParamsLoaded starts false.
        /// </summary>
        public bool ParamsLoaded, ProgramMode = true;
        TextBox UserBox = new TextBox(), PassBox = new TextBox { UseSystemPasswordChar = true };

        public MainForm()
        {
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown,
                Controls = { new Label { Text = "User" }, UserBox, new Label { Text = "Password" }, PassBox } });
        }

        public bool LoadMebbisParameters()
        {
            return LoadParameters("mebbis.txt");
        }

        public bool LoadGIBParameters()
        {
            return LoadParameters("gib.txt");
        }

        bool LoadParameters(string FileName)
        {
            string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            // A missing file leaves ProgID untouched; a non-numeric file sets it to 0 and returns
            // false.
            return File.Exists(FilePath) && int.TryParse(File.ReadAllText(FilePath), out ProgID);
        }

        public void ArrangeOptions(int Option)
        {
            // Options 1 and 2, and zero or negatives, select MEBBIS; 3 and above select GIB.
            bool Mebbis = Option <= 2;
            Text = Mebbis ? "MEBBIS" : "GIB " + Tckimlik;
            UserBox.Text = Mebbis ? MebUser : GibUser;
            PassBox.Text = Mebbis ? MebPass : GibPass;
        }
    }
}
