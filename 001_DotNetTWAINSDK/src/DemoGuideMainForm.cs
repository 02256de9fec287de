/*
 * Runs a launcher window that lists sample projects by programming language and category, shows a
 * snapshot and notes for the selected one, and can open its folder, open it in Visual Studio or
 * run its built executable. On Load, InitParameter reads the install root and the Parameter
 * tables, builds the Visual Studio and .NET Framework context menus, and then checks the registry
 * for installed versions. InitUI then lays out the controls, disables menu entries for versions
 * that were not found, and selects the first language. Selecting a language rebuilds the two-level
 * sample tree, and selecting a leaf node fills the details panel. Each action maps the selected
 * tree node back to a Parameter.Projects index through SelectedProjectIndex and builds its path
 * from rootPath, sampleRoot and the table columns.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Drawing;
using DotNetTWAINSDK.CustomControls;

namespace DotNetTWAINSDK
{
    public class DemoGuideMainForm : Form
    {
        /// <summary>
        /// Tables read once in GetProjects. Other methods index them by position: Languages[i][1]
        /// is the combo text and [2] the sample folder; Visualstudios[i][0] is a registry subkey,
        /// [1] the menu text, [2] a project-file suffix, [3] an image resource name and [4] the
        /// InstallDir found by GetVisualStudioInstallDir; Frameworks[i][0] is a registry subkey,
        /// [1] the menu text and [2] a folder.
        /// </summary>
        private Parameter parameter;        
        private int languageNum;        
        /// <summary>
        /// Category count, used to size the per-category node array when the tree is rebuilt.
        /// </summary>
        private int catagoryNum;        
        /// <summary>
        /// Project count, which bounds the loop that fills the tree.
        /// </summary>
        private int projectNum;        
        /// <summary>
        /// Install root, always ending in a backslash after GetInstallRoot, so paths can be built
        /// by plain concatenation.
        /// </summary>
        private string rootPath;        
        /// <summary>
        /// Sample subfolder under rootPath, taken from Parameter.SampleRoot.
        /// </summary>
        private string sampleRoot;        
        /// <summary>
        /// One installed flag per .NET Framework menu item, plus one extra last slot (index
        /// contextMenuStripNet.Items.Count) that is true only when v3.5 is installed with a service
        /// pack above 0. The array is created only in GetDotNetFrameworkVersion, after the NDP
        /// registry key opens.
        /// </summary>
        private bool[] netframework;

        private System.ComponentModel.IContainer components = null;
        private CSharpWin.TabControlEx tabControlEx;
        private System.Windows.Forms.TabPage tabPageDemoGuide;
        private System.Windows.Forms.PictureBox pbxBanner;
        private System.Windows.Forms.Label lbCol;
        private System.Windows.Forms.Label lbRow;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.Label lbLanguage;
        /// <summary>
        /// Image-only labels used as buttons; their Name is also the prefix of their _normal,
        /// _hover and _down image resources.
        /// </summary>
        private System.Windows.Forms.Label runexe;
        private System.Windows.Forms.Label openfolder;
        private System.Windows.Forms.Label openvs;
        private System.Windows.Forms.Panel panelContent;
        /// <summary>
        /// Filled in GetProjects with one item per Visualstudios row, in table order, so menu item
        /// i matches row i.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripVs;
        private System.Windows.Forms.PictureBox pbxDemoSnapping;
        /// <summary>
        /// Filled in GetProjects with one item per Frameworks row, in table order, so menu item i
        /// matches row i and netframework[i].
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNet;
        /// <summary>
        /// Two levels: category nodes at level 0 and project nodes at level 1. The child order must
        /// match Projects order for SelectedProjectIndex to work.
        /// </summary>
        private DotNetTWAINSDK.CustomControls.TreeViewEx tvSamples;
        private System.Windows.Forms.Label lbSample;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbNotes;

        public DemoGuideMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception during initialization shows a message and exits the application, so the
        /// form is never used half-initialized.
        /// </summary>
        private void DemoGuideMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitDataAndUI();
            }
            catch (Exception)
            {                
                MessageBox.Show("Data or UI initialization exception!");
                Application.Exit();
            }
        }

        /// <summary>
        /// Init data & UI.
        /// </summary>
        private void InitDataAndUI()
        {
            // InitParameter must run first, because InitUI reads parameter, the Visualstudios [4]
            // column and netframework, which are all filled there.
            InitParameter();
            InitUI();
        }

        /// <summary>
        /// Init parameter.
        /// </summary>
        private void InitParameter()
        {
            // The order matters: GetProjects builds the context menus, and both registry probes
            // that follow loop over those menus' item counts.
            GetInstallRoot();                                                                   // Get Dynamic .NET TWAIN SDK installation root
            GetProjects();                                                                      // Get languages, projects and menus
            GetVisualStudioInstallDir();                                                               // Get Visual Studio installation path
            GetDotNetFrameworkVersion();                                                               // Get .Net Framework installation status
        }

        /// <summary>
        /// Get Dynamic .NET TWAIN SDK installation root
        /// </summary>
        private void GetInstallRoot()
        {
            // Starts empty so the loop's non-blank test can decide whether a location gave a
            // value.
            rootPath = "";

            RegistryKey rootKey = null;
            //Dynamic .NET TWAIN is 32-bit application, but 64-bit machine has different RegistryKey (Wow6432Node), so that
            //also try the Wow6432Node RegistryKeys for 64-bit OS.
            for (int i = 0; i < 4; i++)
            {
                // Locations are tried in this order: current user, local machine, local machine
                // Wow6432Node, current user Wow6432Node. The first non-blank InstallPath wins.
                switch (i)
                {
                    case 0:
                        rootKey = Registry.CurrentUser.OpenSubKey(@"Software\Dynamsoft\Dynamic .NET TWAIN");
                        break;
                    case 1:
                        rootKey = Registry.LocalMachine.OpenSubKey(@"Software\Dynamsoft\Dynamic .NET TWAIN");
                        break;
                    case 2:
                        rootKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Dynamsoft\Dynamic .NET TWAIN");
                        break;
                    case 3:
                        rootKey = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Dynamsoft\Dynamic .NET TWAIN");
                        break;
                }

                // A key that does not exist comes back null and is skipped, so the next location
                // is tried.
                if (rootKey != null)
                {
                    string[] strKeys = rootKey.GetValueNames();
                    for (int j = 0; j < strKeys.Length; j++)
                    {
                        if (strKeys[j] == "InstallPath")
                        {
                            // A missing value leaves rootPath empty, so the outer loop moves on to
                            // the next location.
                            if (rootKey.GetValue(strKeys[j]) == null) break;
                            rootPath = rootKey.GetValue(strKeys[j]).ToString();
                            break;
                        }
                    }
                    rootKey.Close();
                }

                // Stops at the first location with a non-blank path; a value made only of spaces
                // counts as not found.
                if (rootPath.Trim().Length > 0) break;
            }

            rootPath = rootPath.Trim();
            if (rootPath.Length == 0)
            {
                // When no registry location yields a path, the process's current directory is used
                // as the root.
                rootPath = Environment.CurrentDirectory;
            }
            // Adds the separator that path building relies on, for example "C:\SDK" becomes
            // "C:\SDK\", which then has sampleRoot appended directly.
            if (!rootPath.EndsWith(@"\"))
            {
                rootPath += @"\";
            }
        }

        /// <summary>
        /// Get languages, projects and menus from the parameter.
        /// </summary>
        private void GetProjects()
        {
            // Everything below is read from this object; the combo items are added in Languages
            // order, so a combo index is also a Languages index.
            parameter = new Parameter();                                                                    // Read parameter informations

            // Combobox: Programming Language
            languageNum = parameter.Languages.Length;
            // The combo is cleared before filling, so it holds exactly languageNum items, in table
            // order.
            cbxLanguage.Items.Clear();
            for (int i = 0; i < languageNum; i++)
            {
                cbxLanguage.Items.Add(parameter.Languages[i][1]);
            }
            
            catagoryNum = parameter.Catagory.Length;                                            

            projectNum = parameter.Projects.Length;

            for (int i = 0; i < parameter.Visualstudios.Length; i++)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(parameter.Visualstudios[i][1]);
                // Name holds the registry subkey column. Text holds the display column that
                // OpenInVS matches against to find the row again.
                toolStripMenuItem.Name = parameter.Visualstudios[i][0];
                toolStripMenuItem.Text = parameter.Visualstudios[i][1];
                // Every item shares one handler, which passes the item text to OpenInVS.
                toolStripMenuItem.Click += new EventHandler(visualStudioVersionToolStripMenuItem_Click);

                contextMenuStripVs.Items.Add(toolStripMenuItem);
            }
            for (int i = 0; i < parameter.Frameworks.Length; i++)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(parameter.Frameworks[i][1]);
                toolStripMenuItem.Name = parameter.Frameworks[i][0];
                toolStripMenuItem.Text = parameter.Frameworks[i][1];
                // Every item shares one handler, which passes the item text to RunDemos.
                toolStripMenuItem.Click += new EventHandler(frameworkVersionToolStripMenuItem_Click);

                contextMenuStripNet.Items.Add(toolStripMenuItem);
            }

            // Sample root
            sampleRoot = parameter.SampleRoot;
        }

        /// <summary>
        /// Init UI.
        /// </summary>
        private void InitUI()
        {
            // Setting maximum and minimum to the same size locks the window at 885 by 740.
            this.MaximumSize = this.MinimumSize = new System.Drawing.Size(885, 740);

            Color textColor = Color.FromArgb(255, 34, 34, 34);

            contextMenuStripVs.Size = new Size(61, 4);
            contextMenuStripNet.Size = new Size(61, 4);

            pbxBanner.Location = new Point(0, 0);
            pbxBanner.Size = new Size(878, 80);

            tabControlEx.Location = new Point(10, 87);
            tabControlEx.Size = new Size(850, 602);
            tabControlEx.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            tabControlEx.BackColor = Color.Transparent;

                lbRow.Location = new Point(0, 55);
                lbRow.Size = new Size(842, 1);
                
                lbCol.Location = new Point(350, 0);
                lbCol.Size = new Size(1, 565);
                
                lbLanguage.Location = new Point(19, 21);
                lbLanguage.Size = new Size(76, 17);
                lbLanguage.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
                
                cbxLanguage.Location = new Point(100, 20);                
                cbxLanguage.Size = new Size(197, 25);
                cbxLanguage.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                cbxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
                
                runexe.Location = new Point(634, 17);
                runexe.Size = new Size(107, 28);            
                           
                openfolder.Location = new Point(504, 17);
                openfolder.Size = new Size(111, 28);
                
                openvs.Location = new Point(379, 17);
                openvs.Size = new Size(107, 28);
                
            tabPageDemoGuide.ForeColor = textColor;
            tabPageDemoGuide.BorderStyle = BorderStyle.None;

                lbSample.Location = new Point(1, 1);
                lbSample.Size = new Size(328, 26);
                lbSample.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
                lbSample.ForeColor = textColor;
                                         
                tvSamples.Location = new Point(1, 27);
                tvSamples.Size = new System.Drawing.Size(328, 460);
                this.tvSamples.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSamples_AfterSelect);
                tvSamples.BorderStyle = BorderStyle.None;
                tvSamples.ShowPlusMinus = false;
                tvSamples.ShowLines = false;
                tvSamples.Indent = 10;
                tvSamples.HideSelection = true;
                tvSamples.ItemHeight = 25;
                tvSamples.FullRowSelect = true;
        

            // Puts the sample list 10 pixels below the horizontal rule: 10 + 55 + 1 = 66. Its
            // height, 460 + 26 + 2 = 488, fits the tree, its header and a 1-pixel border on each
            // side.
            panel1.Location = new Point(10, 10 + lbRow.Location.Y + lbRow.Height);
            panel1.Size = new Size(330, tvSamples.Height + lbSample.Height +2 );

            // Places the details panel just right of the vertical rule and just below the
            // horizontal one, at (351, 56).
            panelContent.Location = new Point(lbCol.Location.X + 1, lbRow.Location.Y + 1);
            panelContent.Size = new Size(490, 506);

                pbxDemoSnapping.SizeMode = PictureBoxSizeMode.Zoom;
                pbxDemoSnapping.Location = new Point(10, 10);
                pbxDemoSnapping.Size = new Size(472, 376);

                tbNotes.Location = new Point(63, 415);
                tbNotes.Size = new Size(361, 130);
                tbNotes.Font = new Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                tbNotes.ForeColor = textColor;
                tbNotes.Multiline = true;
                tbNotes.ReadOnly = true;

            // Total horizontal margin for the separator drawn above the notes.
            int pading = 120;

            // The two halves are 1-pixel-high gray labels. With a panel width of 490, each is (490
            // - 120) / 2 = 185 wide, one starting at x = 60 and one at x = 245. Together they form
            // a line from 60 to 430, ten pixels above the notes box at y = 405.
            Label lbContentUp = new Label();
            lbContentUp.Location = new Point(pading/2, tbNotes.Location.Y -10);
            lbContentUp.Size = new Size((panelContent.Width - pading) / 2, 1);

            Label lbContentDown = new Label();
            lbContentDown.Location = new Point(panelContent.Width/2, tbNotes.Location.Y - 10);
            lbContentDown.Size = new Size((panelContent.Width - pading) / 2, 1);

            lbContentUp.BackColor = Color.FromArgb(255, 204, 204, 204);
            lbContentDown.BackColor = Color.FromArgb(255, 204, 204, 204);

            panelContent.Controls.Add(lbContentUp);
            panelContent.Controls.Add(lbContentDown);

            // Setting SelectedIndex raises cbxLanguage_SelectedIndexChanged, which builds the tree
            // and selects the first demo. AfterSelect is already attached above, so the details
            // panel fills as well.
            if(cbxLanguage.Items.Count > 0)
            {
            cbxLanguage.SelectedIndex = 0;              
            }
            else
            {
                // With no languages there is no tree and no selection, so the three action buttons
                // are turned off.
                openvs.Enabled = false;                    
                openfolder.Enabled = false;
                runexe.Enabled = false;                    
            }                  

            int i = 0;
            // Menu item i matches Visualstudios row i. An empty InstallDir column means no
            // registry entry was found, so that version is greyed out. The icon comes from the
            // resource named in column 3.
            for (i = 0; i < contextMenuStripVs.Items.Count; i++)
            {
                if (parameter.Visualstudios[i][4] == string.Empty)
                {
                    contextMenuStripVs.Items[i].Enabled = false;
                }

                contextMenuStripVs.Items[i].Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject(parameter.Visualstudios[i][3]);
            }
 
            int index = 0;
            for (index = 0; index < contextMenuStripNet.Items.Count; index++)
            {
                // Only the first Items.Count flags map to menu items; the extra v3.5 slot at the
                // end is read only by the WPF checks.
                contextMenuStripNet.Items[index].Enabled = netframework[index];   
            }
        }

        private void tvSamples_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Only project nodes (level 1) update the details panel. Clicking a category node
            // leaves it unchanged.
            if (node.Level == 1)
            {
                lbxProjects_SelectedIndexChanged(null, e);
            }
        }

        /// <summary>
        /// Click the menu item: visual studio 2005|2008|2010|2012. This method will call another method.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the mouse information </param>
        private void visualStudioVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Trimmed text is compared with column 1 of Visualstudios in OpenInVS.
            string vsVersion = ((ToolStripMenuItem)sender).Text.Trim();
            OpenInVS(vsVersion);
        }

        /// <summary>
        /// Open Visual Studio Project file.
        /// </summary>
        /// <param name="vsStr">Visual Studio version</param>
        private void OpenInVS(string vsStr)
        {
            // Looks for the launcher executable under both Program Files locations. If neither
            // exists, a message asks the user to open the project manually and nothing more
            // happens.
            string exePath = @"C:\Program Files (x86)\Common Files\Microsoft Shared\MSEnv\VSLauncher.exe";
            if (!File.Exists(exePath))
            {
                exePath = @"C:\Program Files\Common Files\Microsoft Shared\MSEnv\VSLauncher.exe";
                if (!File.Exists(exePath))
                {
                    MessageBox.Show("Fail to open the project in Visual Studio.\n\n" +
                                    "If you already have Visual Studio installed, " +
                                    "please run Visual Studio and open the project manually.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                    return;
                }
            }

            // Defaults to row 0 when no row's display text equals vsStr.
            int vsIndex = 0;
            for (int i = 0; i < parameter.Visualstudios.Length; i++)
            {
                if (vsStr == parameter.Visualstudios[i][1])
                {
                    vsIndex = i;
                    break;
                }
            }

            int projectIndex = SelectedProjectIndex();                                                      
            if (projectIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                return;
            }
            // A project whose first Frameworks flag is false is handled as a WPF project here. It
            // is refused for Visualstudios row 0. For row 1 it needs the extra netframework slot,
            // which is set only when v3.5 is installed with a service pack.
            if (!parameter.Projects[projectIndex].Frameworks[0])
            {
                if (vsIndex == 0)
                {
                    MessageBox.Show("The WPF demo project is not supported in Visual Studio 2005." +
                                    "\n\n" +
                                    "The WPF demo requires .NET Framework 3.5 SP1 or above. Please upgrade your Visual Studio to 2008 or above to run the WPF demo project.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                    return;
                }
                else if (vsIndex == 1)
                {
                    // This index is the extra slot past the menu items that holds the v3.5 service
                    // pack check.
                    if (!netframework[contextMenuStripNet.Items.Count])
                    {
                        MessageBox.Show("WPF requires .NET Framework 3.5 SP1 or above. Please upgrade your .NET Framework.",
                                         "Dynamic .Net TWAIN SDK",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            string projectFile = parameter.Projects[projectIndex].File;
            int index = projectFile.LastIndexOf('.');
            // Puts the version suffix from column 2 before the last dot. For example, with a
            // suffix "_X", "Demo.csproj" becomes "Demo_X.csproj".
            projectFile = projectFile.Substring(0, index) + parameter.Visualstudios[vsIndex][2] + projectFile.Substring(index); 
            // Built as root + sampleRoot + "\" + language folder + "\" + project folder + "\" +
            // file. The language folder comes from the combo index, which matches the Languages
            // row.
            string fullPath = rootPath + sampleRoot + @"\" + parameter.Languages[cbxLanguage.SelectedIndex][2] + @"\" + parameter.Projects[projectIndex].Folder + @"\" + projectFile;
            if (!File.Exists(fullPath))
            {
                 MessageBox.Show("The specified sample was not detected! Please reinstall Dynamic .Net TWAIN.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                
                return;
            }
            // The path is wrapped in quotes so that spaces in it reach the launcher as a single
            // argument.
            Process.Start(exePath, "\"" + fullPath + "\"");
        }

        /// <summary>
        /// Language name updated, updates projects also.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the mouse information</param>
        private void cbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt from scratch for each language, so the old nodes and the
            // selection are dropped.
            int languageIndex = ((ComboBox)sender).SelectedIndex;
            tvSamples.Nodes.Clear();
            // Indexed by category number. A slot stays null until a project in that category
            // supports the chosen language, so empty categories get no node.
            TreeNodeEx[] treeNodeExs = new TreeNodeEx[catagoryNum];
            for (int i = 0; i < projectNum; i++)
            {
                // Projects are walked in table order, and each category's children end up in that
                // same order. SelectedProjectIndex depends on this order.
                if (parameter.Projects[i].SupportLanguages[languageIndex])
                {
                    int index = parameter.Projects[i].Catagorys;
                    TreeNodeEx tne = new TreeNodeEx(parameter.Projects[i].ShowName);
                    tne.NodeFont = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                    tne.ForeColor = Color.FromArgb(255, 0, 131, 207);
                    if (treeNodeExs[index] == null)
                    {
                        treeNodeExs[index] = new TreeNodeEx(parameter.Catagory[index][1]);
                        treeNodeExs[index].NodeFont = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
                        treeNodeExs[index].ForeColor = lbSample.ForeColor;
                        treeNodeExs[index].Padding = new Padding(10, 0, 15, 0);
                        treeNodeExs[parameter.Projects[i].Catagorys] = treeNodeExs[index];
                    }
                    treeNodeExs[index].Nodes.Add(tne);
                }
            }
            // Categories are added in category-index order, not in the order their first project
            // appeared.
            for (int i = 0; i < catagoryNum; i++)
            {
                if (treeNodeExs[i] != null)
                {
                    tvSamples.Nodes.Add(treeNodeExs[i]);
                }
            }

            // Default is expanded.
            tvSamples.ExpandAll();

            // Default is selected first item always.
            if (tvSamples.Nodes.Count > 0)
            {
                TreeNode nodeFirst = tvSamples.Nodes[0];
                if (nodeFirst != null)
                {
                    // Expanding the first category and selecting its first child raises
                    // AfterSelect, which fills the details panel. TopNode keeps the category
                    // header visible.
                    nodeFirst.Expand();  // first level exapnd
                    if (nodeFirst.GetNodeCount(false) > 0)
                    {
                        tvSamples.SelectedNode = nodeFirst.FirstNode;  // select second level first item
                        tvSamples.TopNode = nodeFirst;                 // so that to display first level item 
                    }
                }
            }
        }
        
        /// <summary>
        /// ComboBox KeyPress: typed keys are ignored.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the key pressed information</param>
        private void cbxLanguages_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

        }

        private void tabPageDemoGuide_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set the mouse enter image
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_hover");
        }

        /// <summary>
        /// Set the mouse leave image
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_normal");
        }

        /// <summary>
        /// Set the mouse hover image
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // Applies the hover image again in case a press or leave changed it while the pointer
            // stayed on the control.
            btn_MouseEnter(sender, e);
        }

        /// <summary>
        /// Set the mouse down image
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Label).Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_down");
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            // After the button is released the pointer is still over it, so the hover image comes
            // back instead of the normal one.
            btn_MouseEnter(sender, e);
        }

        /// <summary>
        /// Show the snapshot and the description of the selected demo.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the mouse information</param>
        private void lbxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called with a null sender from tvSamples_AfterSelect, so neither argument is used.
            int projectIndex = SelectedProjectIndex();
            if (projectIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                return;
            }

            string imgName = parameter.Projects[projectIndex].ExePath;
            // Looks up the snapshot by the executable name without its last four characters, for
            // example "Demo.exe" becomes "Demo". If no resource has that name, it falls back to
            // the project folder name.
            pbxDemoSnapping.Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject(imgName.Substring(0, imgName.Length - 4));
            if (pbxDemoSnapping.Image == null)
            {
                imgName = parameter.Projects[projectIndex].Folder;
                pbxDemoSnapping.Image = (Bitmap)DotNetTWAINSDK.Properties.Resources.ResourceManager.GetObject(imgName.Substring(0, imgName.Length));
            }
            // The notes box is read-only, so this description is the only text it shows.
            tbNotes.Text = parameter.Projects[projectIndex].Description;
        }

        /// <summary>
        /// Get parameter.Projects[] index with current treeNode
        /// </summary>
        /// <returns>Return parameter.Projects[] index</returns>
        private int SelectedProjectIndex()
        {
            int index = 0;
            int catagoryIndex = SelectedCatagoryIndex();
            // A missing selection gives category -1 and returns before Level is read. A category
            // node (level 0) is not a project.
            if ((catagoryIndex == -1) || (this.tvSamples.SelectedNode.Level == 0))
            {
                return -1;
            }
            int selectedNodeIndex = this.tvSamples.SelectedNode.Index;
            int languageIndex = cbxLanguage.SelectedIndex;
            // Counts matching projects in table order, in the same way
            // cbxLanguage_SelectedIndexChanged added them, until the count reaches the child's
            // index. Example: if projects 0 and 2 are in the selected category and support the
            // language, while project 1 is elsewhere, child index 1 returns 2.
            for (int i = 0; i < parameter.Projects.Length; i++)
            {
                // A negative language index (no combo selection) lets every language match.
                if ((catagoryIndex == parameter.Projects[i].Catagorys) && (languageIndex < 0 || parameter.Projects[i].SupportLanguages[languageIndex]))
                {
                    if (selectedNodeIndex == index)
                    {
                        return i;
                    }
                    index++;
                }
            }
            return -1;
        }
      
        /// <summary>
        /// Get catagory index with current treeNode
        /// </summary>
        /// <returns>Return catagory index</returns>
        private int SelectedCatagoryIndex()
        {
            if (this.tvSamples.SelectedNode != null)
            {
                // Category nodes match by their own text; for a project node the parent's text is
                // used.
                string catagoryName = this.tvSamples.SelectedNode.Text;
                if (this.tvSamples.SelectedNode.Level == 1)
                {
                    catagoryName = this.tvSamples.SelectedNode.Parent.Text;

                }
                for (int i = 0; i < parameter.Catagory.Length; i++)
                {
                    // Matches by display text, so when two categories share a name the first one
                    // is returned.
                    if (parameter.Catagory[i][1] == catagoryName)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Open project directory.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments</param>
        private void openfolder_Click(object sender, EventArgs e)
        {
            int index = SelectedProjectIndex();
            if (index == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                
                return;
            }

            // Same path as OpenInVS without the file name, ending with a backslash.
            string projectPath = rootPath + sampleRoot + @"\" + parameter.Languages[cbxLanguage.SelectedIndex][2] + @"\" + parameter.Projects[index].Folder + @"\";
            if (!Directory.Exists(projectPath))
            {
                MessageBox.Show("Sample project does not exist! Please reinstall Dynamic .Net TWAIN.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                
                return;
            }
            // The directory is passed to the shell, which opens it in a file browser.
            Process.Start(projectPath);
        }

        /// <summary>
        /// Click the button: Run Executable File. This method will only open one button and will also call another method
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments </param>
        private void runexe_Click(object sender, EventArgs e)
        {
            int totalItemInSubMenu = 0;
            int firstEnabledAt = -1;
            // Counts enabled framework items and remembers the first. One item runs the demo
            // directly, several show the menu, and none shows a message.
            for (int i = 0; i < contextMenuStripNet.Items.Count; i++)
            {
                if (this.contextMenuStripNet.Items[i].Enabled == true)
                {
                    totalItemInSubMenu++;
                    if (totalItemInSubMenu == 1)
                    {
                        firstEnabledAt = i;
                    }
                }
            }
            if (totalItemInSubMenu == 1)
            {
                RunDemos(contextMenuStripNet.Items[firstEnabledAt].Text);
            }
            else if (totalItemInSubMenu > 1)
            {
                // Drops the menu just below the bottom edge of the label.
                this.contextMenuStripNet.Show(runexe, new Point(1, runexe.Size.Height - 1));
            }
            else
            {
                MessageBox.Show("Fail to run the demo project." +
                     "\n\n" +
                     "If .Net Framework 2.0 or above is already installed, please navigate to the demo in windows explorer and run it manually.",
                     "Dynamic .Net TWAIN SDK",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Click any menu item in Framework Version of the Run Executable File button. This method will also call another method
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the mouse information</param>
        private void frameworkVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fwVersion = ((ToolStripMenuItem)sender).Text.Trim();
            RunDemos(fwVersion);
        }

        /// <summary>
        /// Run demos according to the Framework Version of the Run Executable file button.
        /// </summary>
        /// <param name="fwStr">Item text in the Framework Version submenu</param>
        private void RunDemos(string fwStr)
        {
            int projectIndex = SelectedProjectIndex();       
            if (projectIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                
                return;
            }

            // Defaults to row 0 when no framework's display text equals fwStr.
            int fwIndex = 0;
            for (int i = 0; i < parameter.Frameworks.Length; i++)
            {
                if (fwStr == parameter.Frameworks[i][1])
                {
                    fwIndex = i;
                    break;
                }
            }

            // Unlike the project paths, the middle folder here comes from the Frameworks table
            // (column 2), not from the chosen language.
            string fullPath = rootPath + sampleRoot + @"\" + parameter.Frameworks[fwIndex][2] + @"\" + parameter.Projects[projectIndex].ExePath;
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("The specified sample was not detected! Please reinstall Dynamic .Net TWAIN.",
                                     "Dynamic .Net TWAIN SDK",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                return;
            }
            // The WPF check applies only to framework row 0 and runs after the file check, so a
            // missing file is reported first.
            if ((parameter.Projects[projectIndex].Frameworks[0] == false) && (netframework[contextMenuStripNet.Items.Count] == false) && (fwIndex == 0))
             {
                MessageBox.Show("WPF requires .NET Framework 3.5 SP1 or above. Please upgrade your .NET Framework.",
                                         "Dynamic .Net TWAIN SDK",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Information);
                return;
             }
            Process.Start(fullPath);
        }
        /// <summary>
        /// The method will open Open in Visual Studio button's submenu if Visual Studio is installed, else it will open a message box
        /// According to the SubMenu that Open in Visual Studio button has.
        /// </summary>
        /// <param name="sender">The object that invoke the method.</param>
        /// <param name="e">The event arguments contains the mouse information</param>
        private void openvs_Click(object sender, EventArgs e)
        {
            int totalItemInSubMenu = 0;
            int firstEnabledAt = -1;
            // Same one/many/none rule as runexe_Click, applied to the Visual Studio menu. Disabled
            // items are those for which InitUI found no InstallDir.
            for (int i = 0; i < contextMenuStripVs.Items.Count; i++)
            {
                if (this.contextMenuStripVs.Items[i].Enabled == true)
                {
                    totalItemInSubMenu++;
                    if (totalItemInSubMenu == 1)
                    {
                        firstEnabledAt = i;
                    }
                }
            }
            if (totalItemInSubMenu == 1)
            {
                OpenInVS(contextMenuStripVs.Items[firstEnabledAt].Text);
            }
            else if (totalItemInSubMenu > 1)
            {
                this.contextMenuStripVs.Show(openvs, new Point(1, openvs.Size.Height - 1));
            }
            else
            {
                MessageBox.Show("No Visual Studio installation detected! " +
                                 "Before running the project, please install Visual Studio.",
                                 "Dynamic .Net TWAIN SDK",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Get Visual Studio installtion path.
        /// </summary>
        private void GetVisualStudioInstallDir()
        {
            string strTopKey = string.Empty;
            RegistryKey topKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE");
            String[] SubKeyNames = topKey.GetSubKeyNames();

            bool wow6432NodeExist = false;
            foreach (String SubKeyName in SubKeyNames)
            {
                if (SubKeyName == @"Wow6432Node")
                {
                    wow6432NodeExist = true;
                    break;
                }
            }

            // Produces "Wow6432Node\Microsoft" when that node exists under SOFTWARE, and
            // "Microsoft" otherwise.
            strTopKey = String.Format(@"{0}Microsoft", wow6432NodeExist ? @"Wow6432Node\" : "");
            RegistryKey microsoftKey = topKey.OpenSubKey(strTopKey);
            string[] microsoftKeyNames = microsoftKey.GetSubKeyNames();
            bool visualStudioExist = false;
            foreach (string str in microsoftKeyNames)
            {
                if (str == @"VisualStudio")
                {
                    visualStudioExist = true;
                    break;
                }
            }

            if (visualStudioExist)
            {
                RegistryKey vsKey = microsoftKey.OpenSubKey("VisualStudio");
                // Returns early with every InstallDir column left as it was, so InitUI disables
                // every version whose column is still empty.
                if (vsKey == null)
                {
                    microsoftKey.Close();
                    topKey.Close();
                    return;
                }

                RegistryKey readKey = null;                                       // Read parameter(registry) to determine Visual Studio installation status
                // Loops over menu items, one per Visualstudios row. A version is counted as
                // installed only when its subkey has an InstallDir value, which is copied into
                // column 4.
                for (int i = 0; i < contextMenuStripVs.Items.Count; i++)
                {
                    readKey = vsKey.OpenSubKey(parameter.Visualstudios[i][0]);            // 8.0, 9.0, 10.0

                    if (readKey != null)
                    {
                        if (readKey.GetValue("InstallDir") != null)
                        {
                            parameter.Visualstudios[i][4] = readKey.GetValue("InstallDir").ToString();     // VC# express edition installation dir
                        }
                        readKey.Close();
                    }
                }
                vsKey.Close();
            }
            microsoftKey.Close();
            topKey.Close();
        }
       
        /// <summary>
        /// Get installed version
        /// </summary>
        private void GetDotNetFrameworkVersion()
        {
            RegistryKey topKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft");
            if (topKey == null)
            {
                return;
            }
            String[] SubKeyNames = topKey.GetSubKeyNames();

            bool netFrameworkSetupExist = false;
            foreach (String SubKeyName in SubKeyNames)
            {
                if (SubKeyName == @"NET Framework Setup")
                {
                    netFrameworkSetupExist = true;
                    break;
                }
            }

            if (netFrameworkSetupExist)
            {
                RegistryKey ndpKey = topKey.OpenSubKey(@"NET Framework Setup\NDP");
                if (ndpKey == null)
                {
                    topKey.Close();
                    return;
                }

                RegistryKey readKey = null;                                                                 // Read parameter(registry) to determine .Net Framework installation status
                // Sized one larger than the menu so the final slot can hold the v3.5 service pack
                // check.
                netframework = new bool[contextMenuStripNet.Items.Count + 1];
                for (int i = 0; i < contextMenuStripNet.Items.Count + 1; i++)
                {
                    // The extra last pass reads v3.5; every other pass reads the subkey named in
                    // column 0 of the matching Frameworks row.
                    if (i == contextMenuStripNet.Items.Count)
                    {
                        readKey = ndpKey.OpenSubKey("v3.5");
                    }
                    else
                    {
                        readKey = ndpKey.OpenSubKey(parameter.Frameworks[i][0]);                 // Client v4.0
                    }
                    // Starts false, so a missing key or value leaves the version marked as not
                    // installed.
                    netframework[i] = false;
                    if (readKey != null)
                    {
                        if (readKey.GetValue("Install") != null)
                        {
                            if (readKey.GetValue("Install").ToString() == "1")
                            {
                                if (i == contextMenuStripNet.Items.Count)
                                {
                                    Object spvalue = readKey.GetValue("SP");
                                    // Compares as strings, so "1" and above count and "0" does
                                    // not; without an SP value the flag stays false.
                                    if ((spvalue != null) && (spvalue.ToString().CompareTo("0") > 0))
                                    {
                                        netframework[i] = true;
                                    }
                                }
                                else
                                {
                                    netframework[i] = true;
                                }
                            }
                        }
                        else
                        {
                            // Versions without a top-level Install value are checked in a Client
                            // subkey first. Full is checked only when no Client subkey exists.
                            RegistryKey clientKey = readKey.OpenSubKey("Client");
                            if (clientKey != null)
                            {
                                if (clientKey.GetValue("Install") != null && clientKey.GetValue("Install").ToString() == "1")
                                {
                                    netframework[i] = true;
                                }
                                clientKey.Close();
                            }
                            else
                            {
                                RegistryKey fullKey = readKey.OpenSubKey("Full");
                                if (fullKey != null && fullKey.GetValue("Install") != null && fullKey.GetValue("Install").ToString() == "1")
                                {
                                    netframework[i] = true;
                                }
                                if (fullKey != null) fullKey.Close();
                            }
                        }
                        readKey.Close();
                    }
                }
                ndpKey.Close();
            }
            topKey.Close();
        }

        private void lbxProjects_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            runexe_Click(sender, null);
        }

        private void pbxBanner_MouseClick(object sender, MouseEventArgs e)
        {
            // The clickable area is the rectangle with x from 11 to 209 and y from 11 to 69. The
            // same bounds control the hand cursor in pbxBanner_MouseMove.
            if (e.X > 10 && e.X < 210 && e.Y > 10 && e.Y < 70)
            {
                // Passes a web address to the shell, which opens it in the default browser.
                Process.Start("http://www.dynamsoft.example/Products/.Net-TWAIN-Scanner.aspx");
            }
        }

        private void pbxBanner_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X > 10 && e.X < 210 && e.Y > 10 && e.Y < 70)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        private void pbxBanner_MouseLeave(object sender, EventArgs e)
        {
            // Resets the cursor in case the pointer left the banner while it was inside the
            // clickable area.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the two context menus created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls and the Load, language combo and button mouse handlers.
        /// The tree's AfterSelect handler is wired in InitUI instead. Most positions and sizes set
        /// here are replaced by InitUI when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoGuideMainForm));
            this.contextMenuStripVs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripNet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pbxBanner = new System.Windows.Forms.PictureBox();
            this.tabControlEx = new CSharpWin.TabControlEx();
            this.tabPageDemoGuide = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvSamples = new DotNetTWAINSDK.CustomControls.TreeViewEx();
            this.lbSample = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.pbxDemoSnapping = new System.Windows.Forms.PictureBox();
            this.runexe = new System.Windows.Forms.Label();
            this.openfolder = new System.Windows.Forms.Label();
            this.openvs = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.lbRow = new System.Windows.Forms.Label();
            this.lbCol = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).BeginInit();
            this.tabControlEx.SuspendLayout();
            this.tabPageDemoGuide.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripVs
            // 
            this.contextMenuStripVs.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStripVs.Name = "contextMenuStrip";
            this.contextMenuStripVs.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripNet
            // 
            this.contextMenuStripNet.Name = "contextMenuStripNet";
            this.contextMenuStripNet.Size = new System.Drawing.Size(61, 4);
            // 
            // pbxBanner
            // 
            this.pbxBanner.Image = global::DotNetTWAINSDK.Properties.Resources.banner;
            this.pbxBanner.Location = new System.Drawing.Point(0, 0);
            this.pbxBanner.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBanner.Name = "pbxBanner";
            this.pbxBanner.Size = new System.Drawing.Size(100, 50);
            this.pbxBanner.TabIndex = 1;
            this.pbxBanner.TabStop = false;
            this.pbxBanner.MouseLeave += new System.EventHandler(this.pbxBanner_MouseLeave);
            this.pbxBanner.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxBanner_MouseMove);
            this.pbxBanner.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxBanner_MouseClick);
            // 
            // tabControlEx
            // 
            this.tabControlEx.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControlEx.BaseColor = System.Drawing.Color.White;
            this.tabControlEx.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.tabControlEx.Controls.Add(this.tabPageDemoGuide);
            this.tabControlEx.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlEx.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlEx.Name = "tabControlEx";
            this.tabControlEx.Padding = new System.Drawing.Point(30, 8);
            this.tabControlEx.SelectedIndex = 0;
            this.tabControlEx.Size = new System.Drawing.Size(200, 100);
            this.tabControlEx.TabIndex = 0;
            // 
            // tabPageDemoGuide
            // 
            this.tabPageDemoGuide.BackColor = System.Drawing.Color.White;
            this.tabPageDemoGuide.Controls.Add(this.panel1);
            this.tabPageDemoGuide.Controls.Add(this.panelContent);
            this.tabPageDemoGuide.Controls.Add(this.runexe);
            this.tabPageDemoGuide.Controls.Add(this.openfolder);
            this.tabPageDemoGuide.Controls.Add(this.openvs);
            this.tabPageDemoGuide.Controls.Add(this.cbxLanguage);
            this.tabPageDemoGuide.Controls.Add(this.lbLanguage);
            this.tabPageDemoGuide.Controls.Add(this.lbRow);
            this.tabPageDemoGuide.Controls.Add(this.lbCol);
            this.tabPageDemoGuide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.tabPageDemoGuide.Location = new System.Drawing.Point(4, 36);
            this.tabPageDemoGuide.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageDemoGuide.Name = "tabPageDemoGuide";
            this.tabPageDemoGuide.Size = new System.Drawing.Size(192, 60);
            this.tabPageDemoGuide.TabIndex = 0;
            this.tabPageDemoGuide.Text = "Demo Guide";
            this.tabPageDemoGuide.UseVisualStyleBackColor = true;
            this.tabPageDemoGuide.Click += new System.EventHandler(this.tabPageDemoGuide_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panel1.Controls.Add(this.tvSamples);
            this.panel1.Controls.Add(this.lbSample);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 1;
            // 
            // tvSamples
            // 
            this.tvSamples.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvSamples.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvSamples.Location = new System.Drawing.Point(0, 0);
            this.tvSamples.Name = "tvSamples";
            this.tvSamples.Size = new System.Drawing.Size(121, 97);
            this.tvSamples.TabIndex = 1;
            // 
            // lbSample
            // 
            this.lbSample.BackColor = System.Drawing.Color.Black;
            this.lbSample.Image = ((System.Drawing.Image)(resources.GetObject("lbSample.Image")));
            this.lbSample.Location = new System.Drawing.Point(0, 0);
            this.lbSample.Margin = new System.Windows.Forms.Padding(0);
            this.lbSample.Name = "lbSample";
            this.lbSample.Size = new System.Drawing.Size(100, 23);
            this.lbSample.TabIndex = 35;
            this.lbSample.Text = "   Samples";
            this.lbSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelContent.Controls.Add(this.tbNotes);
            this.panelContent.Controls.Add(this.pbxDemoSnapping);
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(200, 100);
            this.panelContent.TabIndex = 34;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNotes.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbNotes.Location = new System.Drawing.Point(0, 0);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(100, 18);
            this.tbNotes.TabIndex = 6;
            this.tbNotes.TabStop = false;
            // 
            // pbxDemoSnapping
            // 
            this.pbxDemoSnapping.Image = global::DotNetTWAINSDK.Properties.Resources.DotNETTWAINDemo;
            this.pbxDemoSnapping.Location = new System.Drawing.Point(0, 0);
            this.pbxDemoSnapping.Name = "pbxDemoSnapping";
            this.pbxDemoSnapping.Size = new System.Drawing.Size(100, 50);
            this.pbxDemoSnapping.TabIndex = 0;
            this.pbxDemoSnapping.TabStop = false;
            // 
            // runexe
            // 
            this.runexe.BackColor = System.Drawing.Color.Transparent;
            this.runexe.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runexe.Image = global::DotNetTWAINSDK.Properties.Resources.runexe_normal;
            this.runexe.Location = new System.Drawing.Point(0, 0);
            this.runexe.Margin = new System.Windows.Forms.Padding(0);
            this.runexe.Name = "runexe";
            this.runexe.Size = new System.Drawing.Size(100, 23);
            this.runexe.TabIndex = 32;
            this.runexe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.runexe.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.runexe.Click += new System.EventHandler(this.runexe_Click);
            this.runexe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.runexe.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.runexe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.runexe.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // openfolder
            // 
            this.openfolder.BackColor = System.Drawing.Color.Transparent;
            this.openfolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openfolder.Image = global::DotNetTWAINSDK.Properties.Resources.openfolder_normal;
            this.openfolder.Location = new System.Drawing.Point(0, 0);
            this.openfolder.Margin = new System.Windows.Forms.Padding(0);
            this.openfolder.Name = "openfolder";
            this.openfolder.Size = new System.Drawing.Size(100, 23);
            this.openfolder.TabIndex = 31;
            this.openfolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openfolder.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.openfolder.Click += new System.EventHandler(this.openfolder_Click);
            this.openfolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.openfolder.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.openfolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.openfolder.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // openvs
            // 
            this.openvs.BackColor = System.Drawing.Color.Transparent;
            this.openvs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openvs.Image = global::DotNetTWAINSDK.Properties.Resources.openvs_normal;
            this.openvs.Location = new System.Drawing.Point(0, 0);
            this.openvs.Margin = new System.Windows.Forms.Padding(0);
            this.openvs.Name = "openvs";
            this.openvs.Size = new System.Drawing.Size(100, 23);
            this.openvs.TabIndex = 30;
            this.openvs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openvs.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.openvs.Click += new System.EventHandler(this.openvs_Click);
            this.openvs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.openvs.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.openvs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            this.openvs.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Location = new System.Drawing.Point(0, 0);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(121, 25);
            this.cbxLanguage.TabIndex = 3;
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            this.cbxLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxLanguages_KeyPress);
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLanguage.Location = new System.Drawing.Point(-3, -3);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(76, 17);
            this.lbLanguage.TabIndex = 2;
            this.lbLanguage.Text = "Language :";
            // 
            // lbRow
            // 
            this.lbRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lbRow.Location = new System.Drawing.Point(0, 0);
            this.lbRow.Name = "lbRow";
            this.lbRow.Size = new System.Drawing.Size(100, 23);
            this.lbRow.TabIndex = 1;
            // 
            // lbCol
            // 
            this.lbCol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lbCol.Location = new System.Drawing.Point(0, 0);
            this.lbCol.Name = "lbCol";
            this.lbCol.Size = new System.Drawing.Size(100, 23);
            this.lbCol.TabIndex = 0;
            // 
            // DemoGuideMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(869, 761);
            this.Controls.Add(this.pbxBanner);
            this.Controls.Add(this.tabControlEx);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DemoGuideMainForm";
            this.Text = "Dynamic .NET TWAIN SDK";
            this.Load += new System.EventHandler(this.DemoGuideMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).EndInit();
            this.tabControlEx.ResumeLayout(false);
            this.tabPageDemoGuide.ResumeLayout(false);
            this.tabPageDemoGuide.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
