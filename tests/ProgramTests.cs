/*
 * Runs the assembly's entry point with given arguments and captures the first open form's title,
 * user box and password box. The captured values are joined by "|", or null if no form ran.
 */
using Xunit;
namespace WinFormsApp3;
public class ProgramTests
{
    static string Start(params string[] Params)
    {
        string Seen = null;
        // Idle fires once the form's message loop is running; closing the form ends the loop so
        // Invoke returns.
        EventHandler OnIdle = (Sender, Args) =>
        {
            Form MF = Application.OpenForms[0];
            // Controls[0] is the layout panel; indexes 1 and 3 are the user and password boxes.
            Seen = MF.Text + "|" + MF.Controls[0].Controls[1].Text + "|" + MF.Controls[0].Controls[3].Text;
            MF.Close();
        };
        Application.Idle += OnIdle;
        // Wrapping Params in object[] passes the array as the single args parameter.
        typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { Params });
        // Application.Idle is static, so the handler is detached before other tests run.
        Application.Idle -= OnIdle;
        return Seen;
    }

    [Fact]
    public void MebbisOptionsShowMebbisUser()
    {
        // "a~b" is expected to appear as "a b".
        Assert.Equal("MEBBIS|a b|p", Start("1", "1", "a~b", "p"));
        Assert.Equal("MEBBIS|u|p", Start("2", "5", "u", "p"));
    }

    [Fact]
    public void GibOptionsShowGibUser()
    {
        Assert.Equal("GIB |u|p", Start("3", "3", "u", "p"));
        Assert.Equal("GIB 42|u|p", Start("4", "42", "u", "p"));
    }

    [Fact]
    public void WrongIdOrMissingParameterOpensNoWindow()
    {
        Assert.Null(Start("1", "2", "u", "p"));
        Assert.Null(Start("1", "1", "u"));
    }

    [Fact]
    public void WtFileOpensEmptyForm()
    {
        string WtFile = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + @"\wt.txt";
        File.WriteAllText(WtFile, "");
        string Seen = Start();
        // Deleted before asserting, so a failed comparison leaves no wt.txt behind.
        File.Delete(WtFile);
        Assert.Equal("||", Seen);
    }
}
