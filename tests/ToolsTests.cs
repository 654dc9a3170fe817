/*
 * Tests the voltage-divider plug-in by loading Tools.dll from bin/plugin, creating its single
 * exported IPlugin type and opening its window through Run(). Each window test finds the newest
 * Tools.Main form, then drives its private text boxes, check boxes and buttons by reflection
 * before reading the formatted results back. TestHost.While catches the error message box, and
 * TestHost.UnderCulture switches the decimal separator. Expected strings with a comma assume the
 * test thread's culture uses a comma; the en-US case checks for a point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PointlessResistanceInterface;
using PR_Function;
using Xunit;

namespace Tests
{
    /// <summary>The voltage-divider plug-in, loaded from bin/plugin/Tools.dll as the host loads it.</summary>
    public class ToolsTests
    {
        /// <summary>
        /// Used by Get and KeyUp to reach the window's non-public instance fields and its key
        /// handler.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static readonly string PluginDir = Path.Combine(TestHost.BinDir, "plugin");

        /// <summary>
        /// Loaded once for the class from the built program's plugin folder, so the tests need a
        /// current build in bin/plugin.
        /// </summary>
        static readonly Assembly ToolsDll = Assembly.LoadFrom(Path.Combine(PluginDir, "Tools.dll"));

        /// <summary>
        /// Single throws unless the DLL exports exactly one type that implements IPlugin.
        /// </summary>
        static IPlugin NewPlugin() => (IPlugin)Activator.CreateInstance(
            ToolsDll.GetExportedTypes().Single(t => typeof(IPlugin).IsAssignableFrom(t)));

        /// <summary>Opens the window through the plug-in's Run() and finds it among the open forms.</summary>
        static Form Open()
        {
            Assert.Equal(PluginReturn.Ok, NewPlugin().Run());
            // Run returns while the window stays open, and DoEvents lets it be created and listed
            // before the search below.
            Application.DoEvents();
            // Last takes the most recently opened Tools.Main, since OpenForms keeps the order in
            // which forms opened.
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType() == ToolsDll.GetType("Tools.Main"));
        }

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Private).GetValue(f);
        static string Text(Form f, string name) => Get<Control>(f, name).Text;
        static void Set(Form f, string name, string text) => Get<Control>(f, name).Text = text;
        /// <summary>
        /// Clicks the Calculate button through its click handler.
        /// </summary>
        static void Calculate(Form f) => Get<Button>(f, "bntCalculate").PerformClick();

        /// <summary>
        /// Calls the key-up handler directly, with the text box as sender, instead of sending a
        /// real key press.
        /// </summary>
        static void KeyUp(Form f, string field, Keys key) =>
            f.GetType().GetMethod("Calculate_KeyUp", Private).Invoke(f, new object[] { Get<TextBox>(f, field), new KeyEventArgs(key) });

        [Fact]
        public void Plugin_FoundByReflection_GivesNameInfoAndToolTip()
        {
            IPlugin plugin = NewPlugin();
            Assert.Equal("Voltage&Devider", plugin.GetName());
            Assert.Equal("calculates a resistor network for dividing voltage", plugin.GetInfo());
            Assert.Equal("Voltage&Devider", plugin.GetToolTip());
        }

        [Fact]
        public void Window_CalculatesUaFromUe_AndUeFromUa()
        {
            using (Form f = Open())
            {
                Calculate(f);
                Assert.Equal("6,00", Text(f, "txtbUa"));   // 12 V across 1k over 1k

                // With Ua chosen as the given value, 3 V across 1k of a 1k/1k divider gives Ue = 3
                // * 2000 / 1000 = 6.
                Get<RadioButton>(f, "rbtnUa").Checked = true;
                Set(f, "txtbUa", "3");
                Calculate(f);
                Assert.Equal("6,00", Text(f, "txtbUe"));
            }

            // where the decimal separator is a point, 12.00 stays 12 V
            TestHost.UnderCulture("en-US", () =>
            {
                using (Form f = Open())
                {
                    Calculate(f);
                    Assert.Equal("6.00", Text(f, "txtbUa"));
                }
            });
        }

        [Fact]
        public void Window_R2InUse_MakesTheUpperLeg500()
        {
            using (Form f = Open())
            {
                Get<CheckBox>(f, "cboxR2NotUse").Checked = false;
                Calculate(f);
                Assert.Equal("8,00", Text(f, "txtbUa"));   // 12 V * 1000 / (500 + 1000)
            }
        }

        [Fact]
        public void Window_EnterCalculates_OtherKeyDoesNot()
        {
            using (Form f = Open())
            {
                // A key other than Enter leaves txtbUa at its opening value of 3,00.
                KeyUp(f, "txtbUe", Keys.A);
                Assert.Equal("3,00", Text(f, "txtbUa"));
                KeyUp(f, "txtbUe", Keys.Return);
                Assert.Equal("6,00", Text(f, "txtbUa"));
            }
        }

        [Fact]
        public void Window_UnreadableField_ShowsMessage_AndFallsBack()
        {
            using (Form f = Open())
            {
                Set(f, "txtbR1", "abc");
                string caption = null;
                // The handler records the box's caption and closes it, while While collects the
                // message text.
                List<string> messages = TestHost.While(() => Calculate(f), box => { caption = box.Text; box.Close(); return true; });

                Assert.Equal("ERROR", caption);
                Assert.Equal(new[] { "Value of \"R1\" not readable!" }, messages);
                // The unreadable R1 is reset to 1000 in the window's own resistor format, and the
                // calculation still gives 6,00.
                Assert.Equal(StaticF.ResistorConvert(1000), Text(f, "txtbR1"));
                Assert.Equal("6,00", Text(f, "txtbUa"));
            }
        }

        [Fact]
        public void Window_NotUsedBoxes_EnableAndDisableR2AndR4()
        {
            using (Form f = Open())
            {
                foreach (string r in new[] { "R2", "R4" })
                {
                    CheckBox box = Get<CheckBox>(f, "cbox" + r + "NotUse");
                    // Both boxes start checked, so R2 and R4 start disabled.
                    Assert.False(Get<TextBox>(f, "txtb" + r).Enabled);
                    box.Checked = false;
                    Assert.True(Get<TextBox>(f, "txtb" + r).Enabled);
                    box.Checked = true;
                    Assert.False(Get<TextBox>(f, "txtb" + r).Enabled);
                }
            }
        }

        [Fact]
        public void Window_Close_ClosesIt()
        {
            // No using block here, because the Close button is expected to dispose the form
            // itself.
            Form f = Open();
            Get<Button>(f, "btnClose").PerformClick();
            Application.DoEvents();
            Assert.True(f.IsDisposed);
            Assert.DoesNotContain(f, Application.OpenForms.Cast<Form>());
        }
    }
}
