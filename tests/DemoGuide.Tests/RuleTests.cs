/*
 * Checks the rules behind both guide parts, 001 and 002, by running each theory once per part.
 * Every test starts from a new install root and overrides registry values only inside using
 * blocks, so each override covers just the guides created within that block. Guides are inspected
 * by reflection through Get, Data and Call, and driven by raising their controls' events.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DemoGuide.Tests
{
    /// <summary>
    /// The rules the sample browsers' jobs rest on: where the install root is, which menu items
    /// the registry enables, which sample a tree node stands for, and Run's WPF check.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Registry roots for framework and IDE detection; each test appends the version subkey it
        /// overrides.
        /// </summary>
        const string Ndp = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\";
        const string VisualStudio = @"SOFTWARE\Microsoft\VisualStudio\";

        [Theory, InlineData("001"), InlineData("002")]
        public void InstallRoot_IsTheTrimmedInstallPath_ElseTheCurrentDirectory(string part)
        {
            string root = Host.NewInstallRoot();
            // With no InstallPath value, rootPath is the new install root with a trailing
            // backslash appended.
            Host.WithGuide(part, g => Assert.Equal(root + @"\", g.Get<string>("rootPath")));
            // The value is trimmed and given a backslash even when it uses forward slashes, so "
            // /opt/sdk  " becomes "/opt/sdk\".
            using (Host.Registry(@"Software\Dynamsoft\Dynamic .NET TWAIN", "InstallPath", "  /opt/sdk  "))
            {
                Host.WithGuide(part, g => Assert.Equal(@"/opt/sdk\", g.Get<string>("rootPath")));
            }
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void MenuItems_AreEnabledFromTheRegistry(string part)
        {
            Host.NewInstallRoot();
            // v4 has no Install value of its own: its Client key says it is installed.
            Host.WithGuide(part, g => Assert.Equal(new[] { true, true, true }, g.Get<bool[]>("netframework")));
            // Every framework key is given its not-installed value and both IDE install
            // directories are cleared. As a result all three flags fall, every menu item is
            // disabled, and both labels report failure.
            using (Host.Registry(Ndp + "v2.0.50727", "Install", 0))
            using (Host.Registry(Ndp + @"v4\Client", "Install", 0))
            using (Host.Registry(Ndp + @"v4\Full", "Install", 1))
            using (Host.Registry(Ndp + "v3.5", "SP", 0))
            using (Host.Registry(VisualStudio + "9.0", "InstallDir", null))
            using (Host.Registry(VisualStudio + "10.0", "InstallDir", null))
            {
                Host.WithGuide(part, g =>
                {
                    // With a Client key, Full is not consulted; SP 0 is no service pack.
                    Assert.Equal(new[] { false, false, false }, g.Get<bool[]>("netframework"));
                    Assert.All(g.Get<ContextMenuStrip>("contextMenuStripNet").Items.Cast<ToolStripItem>(), i => Assert.False(i.Enabled));
                    // The run label reports a run failure, then the IDE label reports that none
                    // was detected, in that order.
                    Guide.Raise(g.Get<Label>("runexe"), "OnClick", EventArgs.Empty);
                    Guide.Raise(g.Get<Label>("openvs"), "OnClick", EventArgs.Empty);
                    Assert.StartsWith("Fail to run the demo project.", g.Messages[0]);
                    Assert.StartsWith("No Visual Studio installation detected!", g.Messages[1]);
                });
            }
            // Only 9.0 is cleared here, so 10.0 is the single version still found.
            using (Host.Registry(VisualStudio + "9.0", "InstallDir", null))
            {
                Host.WithGuide(part, g =>
                {
                    // One version left: it opens at once, without the menu.
                    Guide.Raise(g.Get<Label>("openvs"), "OnClick", EventArgs.Empty);
                    Assert.False(g.Get<ContextMenuStrip>("contextMenuStripVs").Visible);
                    Assert.StartsWith("Fail to open the project in Visual Studio", Assert.Single(g.Messages));
                });
            }
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void TreeNode_StandsForTheNthSampleOfItsCategoryInTheChosenLanguage(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                // A VB-only sample ahead of the C# scanning sample in the same category.
                Array projects = g.Data<Array>("Projects");
                Type project = projects.GetType().GetElementType();
                object vbOnly = Activator.CreateInstance(project);
                project.GetField("ShowName").SetValue(vbOnly, "VB Scanning");
                project.GetField("Catagorys").SetValue(vbOnly, 0);
                project.GetField("SupportLanguages").SetValue(vbOnly, new[] { false, true });
                project.GetField("ExePath").SetValue(vbOnly, "VBScanning.exe");
                project.GetField("Folder").SetValue(vbOnly, "VBScanning");
                Array mixed = Array.CreateInstance(project, projects.Length + 1);
                mixed.SetValue(vbOnly, 0);
                projects.CopyTo(mixed, 1);
                // Both the parameter's array and projectNum are replaced, so the guide counts the
                // extra entry.
                g.Parameter.GetType().GetField("Projects").SetValue(g.Parameter, mixed);
                g.Set("projectNum", mixed.Length);

                // Switching to language 1 and back to 0 rebuilds the tree from the new array.
                g.ChooseLanguage(1);
                g.ChooseLanguage(0);
                g.Select("Scanning Demo");
                // Scanning Demo is its category's first language-0 node but sits at index 1, so
                // the lookup counts past the VB-only entry. Barcode Demo maps to 2, and the header
                // node "Barcode" maps to -1.
                Assert.Equal(1, g.Call("SelectedProjectIndex"));
                g.Select("Barcode Demo");
                Assert.Equal(2, g.Call("SelectedProjectIndex"));
                g.Select("Barcode");
                Assert.Equal(-1, g.Call("SelectedProjectIndex"));

                // Barcode given Scanning's tree position: 002 lists both under one header.
                g.Data<string[][]>("Catagory")[1][2] = "0";
                // Rebuilds the tree after the Catagory table change, and Barcode Demo must still
                // resolve to index 2 with no message shown.
                g.ChooseLanguage(1);
                g.ChooseLanguage(0);
                g.Select("Barcode Demo");
                Assert.Equal(2, g.Call("SelectedProjectIndex"));
                Assert.Empty(g.Messages);
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void Run_RefusesAWpfSampleOnTheFirstFrameworkWithout35SP1(string part)
        {
            string root = Host.NewInstallRoot();
            // Places a BarcodeDemo.exe under a Framework4.0 folder; started is the file it writes
            // when run.
            string started = Host.RecordingSample(root, "Framework4.0", "BarcodeDemo.exe");
            // SP 0 reports 3.5 without SP1.
            using (Host.Registry(Ndp + "v3.5", "SP", 0))
            {
                Host.WithGuide(part, g =>
                {
                    g.Select("Barcode Demo");
                    ContextMenuStrip menu = g.Get<ContextMenuStrip>("contextMenuStripNet");
                    // The first framework item refuses the WPF sample with the SP1 message. The
                    // second starts the Framework4.0 copy, whose recorded output names that
                    // folder, and adds no further message.
                    menu.Items[0].PerformClick();
                    Assert.StartsWith("WPF requires .NET Framework 3.5 SP1", Assert.Single(g.Messages));
                    menu.Items[1].PerformClick();
                    Assert.Contains("Framework4.0", Host.WaitForFile(started));
                    Assert.Single(g.Messages);
                });
            }
        }
    }
}
