/*
 * Drives part 002's License Key tab through its real controls. Each test builds a fresh install
 * root, opens the guide, sets the administrative flag by reflection and selects the licensing tab.
 * It then checks the messages the guide showed and the state of its grid and buttons. Dialog
 * answers and typed input are scripted through Answer and OnDialog before the click that opens the
 * dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DemoGuide.Tests
{
    /// <summary>
    /// 002's License Key tab through the stand-in licence library, which refuses every key.
    /// </summary>
    public class LicenseTests
    {
        /// <summary>
        /// Sets the selected tab directly, then pumps so the tab's selection handling has run
        /// before the caller asserts.
        /// </summary>
        static void OpenLicenseTab(Guide g)
        {
            g.Get<TabControl>("tabControlEx").SelectedTab = g.Get<TabPage>("tabPageLicensing");
            g.Pump();
        }

        [Fact]
        public void LicenseKeyTab_ReloadsTheGridForAnAdministrator_AndAddRefusesEachInvalidKey()
        {
            Host.NewInstallRoot();
            Host.WithGuide("002", g =>
            {
                // Without administrative rights the tab refuses with a message, and answering
                // Cancel sends the selection back to the Demo Guide tab.
                g.Set("m_bHasAdministrativeRight", false);
                g.Answer = DialogResult.Cancel;
                OpenLicenseTab(g);
                Assert.StartsWith("To view or change licenses", Assert.Single(g.Messages));
                Assert.Equal("tabPageDemoGuide", g.Get<TabControl>("tabControlEx").SelectedTab.Name);

                g.Messages.Clear();
                g.Answer = DialogResult.OK;
                g.Set("m_bHasAdministrativeRight", true);
                DataGridView grid = g.Get<DataGridView>("dataGridViewLicensing");
                // A stale row shows that opening the tab clears the grid and reloads it, and with
                // no keys read it ends at zero rows.
                grid.Rows.Add("stale", "", "", "", "");
                OpenLicenseTab(g);
                Assert.Empty(g.Messages);
                Assert.Equal(0, grid.Rows.Count);
                Assert.True(g.Get<Button>("btnAddSerialNumber").Enabled);
                Assert.True(g.Get<Button>("btnDeleteSerialNumber").Enabled);

                string key32 = "0123456789ABCDEF0123456789ABCDEF";
                // One text box holds two entries separated by "; ". Each is trimmed and refused on
                // its own, in typed order, and neither reaches the grid.
                g.OnDialog = dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = key32 + "; short";
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                Guide.Raise(g.Get<Button>("btnAddSerialNumber"), "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "\"" + key32 + "\" isn't a valid license key.", "\"short\" isn't a valid license key." }, g.Messages);
                Assert.Equal(0, grid.Rows.Count);

                g.Messages.Clear();
                // Cancelling the key dialog adds nothing and shows no message.
                g.OnDialog = dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                Guide.Raise(g.Get<Button>("btnAddSerialNumber"), "OnClick", EventArgs.Empty);
                Assert.Empty(g.Messages);
            });
        }

        [Fact]
        public void LicenseKeyTab_AFailedReadDisablesAddAndDelete()
        {
            string root = Host.NewInstallRoot();
            // Removing the licence DLL from the install root makes reading keys fail, which must
            // leave both Add and Delete disabled.
            File.Delete(Path.Combine(root, "Documentation", "res", "DynamsoftLicense.dll"));
            Host.WithGuide("002", g =>
            {
                g.Set("m_bHasAdministrativeRight", true);
                OpenLicenseTab(g);
                Assert.StartsWith("Read license keys failed", Assert.Single(g.Messages));
                Assert.False(g.Get<Button>("btnAddSerialNumber").Enabled);
                Assert.False(g.Get<Button>("btnDeleteSerialNumber").Enabled);
            });
        }
    }
}
