using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

// The main window lists the printers of PrinterConnectSettings.xml, laid out inside the window,
// and the access level from Program.ProgramType ("-Factory") enables the factory-only controls.
public class MainWindowTests
{
    internal static FormFunctionTest Open(string programType)
    {
        // Program is internal to JalnoTra: set the access level the way Main does, by reflection.
        typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetField("ProgramType").SetValue(null, programType);
        GlobalCmnDalnerixVar.CheckOemTC();
        var form = new FormFunctionTest(new string[0]);
        form.Show();
        return form;
    }

    internal static T Field<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void OpensWithThePrinterListAndFactoryControls()
    {
        StandIn.List("mw-1 TP80BE 9100");
        using (var form = Open("-Factory"))
        {
            var list = Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1");
            Assert.Equal("mw-1", (string)list.lstPrinter.Items.Cast<DataRowView>().Single()["ID"]);
            foreach (var c in new Control[] { list, Field<GroupBox>(form, "grpBtnRgts"), Field<Button>(form, "btnQuit") })
                Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.Name);
            Assert.True(GlobalConst.IsFactory);
            Assert.True(Field<ToolStripMenuItem>(form, "mitemTool").Available && Field<ToolStripMenuItem>(form, "mitemCommandsTest").Available);
            form.Close();
        }
        using (var form = Open(""))
        {
            Assert.False(GlobalConst.IsFactory || Field<ToolStripMenuItem>(form, "mitemTool").Available);
            form.Close();
        }
    }

    /// <summary>Posts a left click to the control, so the message loop runs it as it runs a user's click (Mono's XplatUI).</summary>
    static void Click(Control c)
    {
        var msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
        var post = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage",
            BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
        post.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, (IntPtr)0x50005 });   // WM_LBUTTONDOWN
        post.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, (IntPtr)0x50005 }); // WM_LBUTTONUP
    }

    // Connect test with no printer selected throws the list's ExceptionData ("No printer selected."); through
    // the handler that Program.Main joins, the user gets its message in a message box and the main window stays open.
    [Fact]
    public void ExceptionDataOfAJobIsShownAndTheProgramGoesOn()
    {
        StandIn.List("mw-2 TP80BE 9100");
        string expected = BRITETO.Printer.PrinterConfigure.ResourceMine.hasNoChoicePrinter, shown = null;
        bool goesOn = false, clicked = false;
        var t = new Timer { Interval = 300 };
        t.Tick += (o, e) =>
        {
            var main = Application.OpenForms.OfType<FormFunctionTest>().SingleOrDefault();
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (main == null) return;
            if (box != null)
            {
                // The message box keeps its text in a private field.
                shown = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(box) as string).FirstOrDefault(v => v == expected);
                box.Close();
            }
            else if (!clicked)
            {
                var list = Field<ucPrinterListWithConfigure>(main, "ucPrinterListWithConfigure1");
                list.lstPrinter.SelectedIndex = -1;
                Click(list.btnConnectTest);
                clicked = true;
            }
            else
            {
                goesOn = main.Visible;
                main.Close();
            }
        };
        t.Start();
        try { typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] }); }
        finally { t.Dispose(); }
        Assert.NotNull(shown);
        Assert.True(goesOn);
    }
}
