using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DemoGuide.Tests
{
    /// <summary>
    /// What a user does in the sample browsers, each run in 001 and in 002 on the stand-in data.
    /// </summary>
    public class JobTests
    {
        [Theory, InlineData("001"), InlineData("002")]
        public void Start_ShowsTheFirstLanguagesTreeWithTheFirstSampleSelected(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                Assert.Empty(g.Messages);
                Assert.Equal(new[] { "Scanning", "Barcode" }, g.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Barcode Demo", g.Tree.Nodes[1].Nodes[0].Text);
                Assert.Equal("Scanning Demo", g.Tree.SelectedNode.Text);
                Assert.NotNull(g.Get<PictureBox>("pbxDemoSnapping").Image);
                Assert.StartsWith("Acquires images", g.Get<TextBox>("tbNotes").Text);
                Assert.NotNull(g.Get<Label>("lbSample").Image);
                Assert.NotNull(g.Form.Icon);
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void ChooseLanguage_RebuildsTheTreeWithThatLanguagesSamples(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                g.ChooseLanguage(1);
                Assert.Equal(new[] { "Scanning" }, g.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Scanning Demo", g.Tree.SelectedNode.Text);
                g.ChooseLanguage(0);
                Assert.Equal(2, g.Tree.Nodes.Count);
                if (g.Is001)
                {
                    // Mono's combo box picks the typed item before raising KeyPress, so
                    // only the handler's verdict is checked here.
                    KeyPressEventArgs key = new KeyPressEventArgs('V');
                    Guide.Raise(g.Get<ComboBox>("cbxLanguage"), "OnKeyPress", key);
                    Assert.True(key.Handled);
                }
                else
                {
                    Assert.Equal("VB.NET", g.Get<RadioButton>("rbVB").Text);
                }
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void SelectSample_ShowsItsSnapshotAndNotes_AndAHeaderChangesNothing(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                PictureBox snapshot = g.Get<PictureBox>("pbxDemoSnapping");
                snapshot.Image = null;
                g.Select("Barcode Demo");
                Assert.NotNull(snapshot.Image);
                Assert.StartsWith("A WPF sample", g.Get<TextBox>("tbNotes").Text);
                g.Select("Scanning");
                Assert.StartsWith("A WPF sample", g.Get<TextBox>("tbNotes").Text);
                Assert.Empty(g.Messages);
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void OpenInVisualStudio_ListsTheVersionsEnabledFromTheRegistry_AndStopsAtTheLauncher(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                ContextMenuStrip menu = g.Get<ContextMenuStrip>("contextMenuStripVs");
                Assert.Equal(new[] { "Visual Studio 2005", "Visual Studio 2008", "Visual Studio 2010", "Visual Studio 2012" },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { false, true, true, false }, menu.Items.Cast<ToolStripItem>().Select(i => i.Enabled));
                Assert.NotNull(menu.Items[1].Image);

                Guide.Raise(g.Get<Label>("openvs"), "OnClick", System.EventArgs.Empty);
                g.Pump();
                Assert.True(menu.Visible);
                menu.Items[2].PerformClick();
                g.Pump();
                menu.Close();
                Assert.StartsWith("Fail to open the project in Visual Studio", Assert.Single(g.Messages));
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void OpenFolder_HandsAnExistingFolderToTheShell_AndReportsAMissingOne(string part)
        {
            string root = Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                // Mono's Process.Start cannot open a folder: reaching it throws here.
                Assert.Throws<Win32Exception>(() => g.Call("openfolder_Click", null, System.EventArgs.Empty));
                Assert.Empty(g.Messages);

                Directory.Delete(Path.Combine(root, "Samples", "CSharp", "DotNETTWAINDemo"), true);
                g.Call("openfolder_Click", null, System.EventArgs.Empty);
                Assert.StartsWith("Sample project does not exist!", Assert.Single(g.Messages));
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void Run_StartsTheBuiltSampleOfTheChosenFramework_AndReportsAMissingOne(string part)
        {
            string root = Host.NewInstallRoot();
            string started = Host.RecordingSample(root, "Framework4.0", "DotNETTWAINDemo.exe");
            File.Delete(Path.Combine(root, "Samples", "Framework2.0", "DotNETTWAINDemo.exe"));
            Host.WithGuide(part, g =>
            {
                ContextMenuStrip menu = g.Get<ContextMenuStrip>("contextMenuStripNet");
                Assert.Equal(new[] { ".NET Framework 2.0", ".NET Framework 4" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.All(menu.Items.Cast<ToolStripItem>(), i => Assert.True(i.Enabled));

                Guide.Raise(g.Get<Label>("runexe"), "OnClick", System.EventArgs.Empty);
                g.Pump();
                Assert.True(menu.Visible);
                menu.Items[1].PerformClick();
                menu.Close();
                Assert.Contains("Framework4.0", Host.WaitForFile(started));

                menu.Items[0].PerformClick();
                g.Pump();
                Assert.StartsWith("The specified sample was not detected!", Assert.Single(g.Messages));
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void Banner_ShowsAHandOverItsLink_AndHandsTheProductPageToTheShell(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                PictureBox banner = g.Get<PictureBox>(g.Is001 ? "pbxBanner" : "pbxBanner_1");
                Assert.NotNull(g.Is001 ? banner.Image : banner.BackgroundImage);
                Guide.Raise(banner, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 40, 0));
                Assert.Equal(Cursors.Hand, g.Form.Cursor);
                Guide.Raise(banner, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 250, 40, 0));
                Assert.Equal(Cursors.Default, g.Form.Cursor);

                // Mono's Process.Start cannot open a URL: reaching it throws here.
                Guide.Raise(banner, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 250, 40, 0));
                Assert.Throws<Win32Exception>(() => Guide.Raise(banner, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 40, 0)));
            });
        }

        [Theory, InlineData("001"), InlineData("002")]
        public void LabelButtons_ShowTheirNormalHoverAndPressedImages(string part)
        {
            Host.NewInstallRoot();
            Host.WithGuide(part, g =>
            {
                foreach (string name in new[] { "runexe", "openfolder", "openvs" })
                {
                    Label label = g.Get<Label>(name);
                    System.Resources.ResourceManager resources = (System.Resources.ResourceManager)g.Form.GetType().Assembly
                        .GetType("DotNetTWAINSDK.Properties.Resources").GetProperty("ResourceManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                    System.Func<string, System.Drawing.Color> resource = state => Pixels.Of((System.Drawing.Image)resources.GetObject(name + state));

                    Assert.Equal(resource("_normal"), Pixels.Of(label.Image));
                    Guide.Raise(label, "OnMouseEnter", System.EventArgs.Empty);
                    Assert.Equal(resource("_hover"), Pixels.Of(label.Image));
                    Guide.Raise(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.Equal(resource("_down"), Pixels.Of(label.Image));
                    Guide.Raise(label, "OnMouseLeave", System.EventArgs.Empty);
                    Assert.Equal(resource("_normal"), Pixels.Of(label.Image));
                }
            });
        }

        [Fact]
        public void Resize_RelaysTheSamplesPageOut_002()
        {
            Host.NewInstallRoot();
            Host.WithGuide("002", g =>
            {
                Panel content = g.Get<Panel>("panelContent");
                PictureBox snapshot = g.Get<PictureBox>("pbxDemoSnapping");
                int width = content.Width;
                g.Form.Size = new System.Drawing.Size(g.Form.Width + 200, g.Form.Height + 100);
                g.Pump();
                Assert.Equal(width + 200, content.Width);
                Assert.Equal(content.Width - 2 * (content.Width / 50), snapshot.Width);
            });
        }
    }
}
