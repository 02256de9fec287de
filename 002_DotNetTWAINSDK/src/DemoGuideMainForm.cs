/*
 * Runs a tabbed launcher window for an SDK's samples, help pages and license keys. On Load,
 * InitParameter fills shared state from the registry and a Parameter catalog: the install root,
 * the sample list, and which Visual Studio and .NET Framework versions exist. InitUI then lays out
 * the controls and checks a language, which builds the sample tree. A selected tree node is mapped
 * back to a Parameter.Projects index, which the preview, open-in-Visual-Studio, open-folder and
 * run actions all use. The License Key tab opens only for administrators; it loads a native
 * license DLL into m_licModule and binds its exports as delegates to list, validate and save
 * 32-character keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CSharpWin;
using System.Security.Principal;
using System.Security.Permissions;
using Microsoft.Win32;
using DotNetTWAINSDK.CustomControls;

namespace DotNetTWAINSDK
{
    /// <summary>
    /// Main window that holds all launcher state in fields. Parameter rows, the two context menus
    /// and the netframework flags are matched to each other by position. Registry scans fill them
    /// before any control is enabled.
    /// </summary>
    public class DemoGuideMainForm : Form
    {
        /// <summary>
        /// Encapsulation of SYSTEMTIME
        /// </summary>
        public struct SDATE
        {
            /// <summary>
            /// Filled through ref arguments by the native GetSerialNoInfo call in
            /// InsertSerialNoToList. For trial keys these three parts become a DateTime, so values
            /// that form no real date throw there.
            /// </summary>
            public ushort wYear;
            public byte byMonth;
            public byte byDay;
        }

        //Software types
        public enum EnumSoftwareType
        {
            /// <summary>
            /// Passed to every native license export to choose which stored key set to read,
            /// validate or save. m_enumSoftwareType keeps its default value, this first member,
            /// because nothing here assigns it.
            /// </summary>
            ENUMDYNAMICDOTNETTWAIN,//Dynamic .Net TWAIN
        };

        //Add-on types
        public enum EnumAddOnType
        {
            /// <summary>
            /// Member values are positions in LICTYPE_DESCRIPTION and are compared with the product
            /// type byte that GetSerialNoInfo returns. For example, TWAIN is 1 and reads "Scanner
            /// Module", and OCR is 4 and reads "OCR SDK".
            /// </summary>
            None,
            TWAIN,
            OneDBarcode,
            TwoDBarcode,
            OCR,
            Annotation,
            Webcam,
            Demo,
            BarcodeGen,
            PDFRasterizer,
            /// <summary>
            /// TWAIN5, TWAINSite, Webcam5 and WebcamSite already carry their developer count in
            /// their descriptions. InsertSerialNoToList therefore shows them without adding a count
            /// suffix, as it does for None and Demo.
            /// </summary>
            TWAIN5,
            TWAINSite,
            Webcam5,
            WebcamSite,
            /// <summary>
            /// MAX is 14, the number of entries in LICTYPE_DESCRIPTION, so every member before it
            /// has a description at the same index.
            /// </summary>
            MAX
        };

        //Product Family Enum
        public enum EnumProductFamily
        {
            /// <summary>
            /// Compared with the iProductFamily value from GetSerialNoInfo: 0 adds a row from the
            /// LICTYPE tables, and 1 adds a row from the barcode-type text. Any other value makes
            /// InsertSerialNoToList return false without adding a row.
            /// </summary>
            enumPF_DOTNETTWAIN,         //.NET TWAIN
            enumPF_DBR                  //Licensing for barcode reader
        };

        private const string strResPath = @"Documentation\res\";
        /// <summary>
        /// Loaded lazily with LoadLibrary by whichever of InsertSerialNoToList or
        /// ReadAllSerialNosToList runs first. The handle is then kept in m_licModule for later
        /// GetProcAddress lookups.
        /// </summary>
        private const string strLicenseManagerDllName = "DynamsoftLicense.dll";

        /// <summary>
        /// Owns the two context menus created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControlEx tabControlEx;
        private TabPage tabPageDemoGuide;
        private TabPage tabPageHowToUse;
        private TabPage tabPageDocuments;
        private TabPage tabPageLicensing;
        private TabPage tabPageAbout;
        private WebBrowser rtbHowToUse;
        private WebBrowser rtbDocuments;
        private WebBrowser rtbAbout;
        private PictureBox pbxBanner;
        private PictureBox pbxBanner_1;
        /// <summary>
        /// lbRow and lbCol are one-pixel grey labels that act as the horizontal and vertical
        /// dividers of the Samples tab. InitUI fixes their positions, and tabControlEx_SizeChanged
        /// stretches them to the tab's display area.
        /// </summary>
        private Label lbCol;
        private Label lbRow;
        private RadioButton rbCSharp;
        private RadioButton rbVB;
        private Label lbLanguage;
        /// <summary>
        /// runexe, openfolder and openvs are labels used as image buttons. The btn_ handlers swap
        /// their Image by loading the resource named after the label's Name plus a state suffix.
        /// </summary>
        private Label runexe;
        private Label openfolder;
        private Label openvs;
        private Panel panelContent;
        /// <summary>
        /// Holds one item per Parameter.Visualstudios row in the same order, so item i and row i
        /// describe the same version. OpenInVS, InitUI and GetVisualStudioInstallDir all rely on
        /// this.
        /// </summary>
        private ContextMenuStrip contextMenuStripVs;
        private PictureBox pbxDemoSnapping;
        /// <summary>
        /// Holds one item per Parameter.Frameworks row in the same order. Item j is enabled from
        /// netframework[j], and RunDemos matches an item's text back to its row.
        /// </summary>
        private ContextMenuStrip contextMenuStripNet;
        /// <summary>
        /// Top-level nodes are categories (Level 0) and their children are samples (Level 1).
        /// SelectedProjectIndex turns a child's position back into a Parameter.Projects index.
        /// </summary>
        private TreeViewEx tvSamples;
        private Label lbSample;
        private Panel panel1;
        private TextBox tbNotes;
        /// <summary>
        /// Column 0 holds the 32-character key. The duplicate check, the Copy button and
        /// SaveLicenseSerials all read Cells[0] of each row.
        /// </summary>
        private DataGridView dataGridViewLicensing;
        private DataGridViewTextBoxColumn dgvtbcSerialNumber;
        private DataGridViewTextBoxColumn dgvtbcComponent;
        private DataGridViewTextBoxColumn dgvtbcVersion;
        private DataGridViewTextBoxColumn dgvtbcTrial;
        private DataGridViewTextBoxColumn dgvtbcExpirationDate;
        private Label lbSerialNumberNote;
        private Label lbSerialNumbers;
        private Button btnAddSerialNumber;
        private Button btnDeleteSerialNumber;
        private Button btnCopySerialNumber;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainerLicensing;
        private Label lbSeparator;
        private Label lbCategoryForHTU;
        private RadioButton rbDNTForHTU;
        private RadioButton rbDBRForHTU;
        private RadioButton rbPRForHTU;
        private RadioButton rbOCRForHTU;
        private RadioButton rbDBGForHTU;
        private RadioButton rbWebcamForHTU;
        private SplitContainer splitContainerHowToUse;
        private Panel panelSerialNumberNote;
        private Panel panelSerialNumberNoteBorder;

        /// <summary>
        /// IntPtr.Zero until the license DLL is first loaded; it is reused for every GetProcAddress
        /// call afterwards. The Add button reaches its IsLicenseValid lookup only from the License
        /// Key tab, whose Selected handler has already loaded it.
        /// </summary>
        private IntPtr m_licModule = IntPtr.Zero;
        /// <summary>
        /// Catalog of languages, categories, projects, Visual Studio versions and frameworks,
        /// stored as arrays of string rows read by column index. GetVisualStudioInstallDir writes
        /// into column 4 of its Visualstudios rows.
        /// </summary>
        private Parameter parameter;

        /// <summary>
        /// languageNum, catagoryNum and projectNum are copied from the lengths of the Parameter
        /// arrays in GetProjects. catagoryNum sizes the per-category node array when the tree is
        /// rebuilt.
        /// </summary>
        private int languageNum;
        private int catagoryNum;
        private int projectNum;
        /// <summary>
        /// After GetInstallRoot this is never empty and always ends in a backslash, because paths
        /// are appended to it directly.
        /// </summary>
        private string rootPath;
        /// <summary>
        /// Folder of the samples under rootPath. Sample paths are built as rootPath + sampleRoot +
        /// "\" + a language or framework folder + "\" + the project's folder or exe path.
        /// </summary>
        private string sampleRoot;
        /// <summary>
        /// Has one flag per framework menu item, plus one extra slot at index
        /// contextMenuStripNet.Items.Count. That last slot is true only when v3.5 is installed with
        /// a service pack above "0", and the WPF checks in OpenInVS and RunDemos read it.
        /// </summary>
        private bool[] netframework;
        /// <summary>
        /// Six help-page URLs, indexed by the Tag of the How-to-Use radio buttons. For example,
        /// rbWebcamForHTU has Tag 5 and loads HowToUseWebcam.htm.
        /// </summary>
        private string[] aryStrHowToUse;
        /// <summary>
        /// Indexed by the product type byte decoded from a key, in the same order as EnumAddOnType.
        /// Entry 0 is empty, so product type 0 shows a blank component name.
        /// </summary>
        private string[] LICTYPE_DESCRIPTION = new string[]
        {
            "",
            "Scanner Module",
            "1D Barcode Reader SDK",
            "2D Barcode Reader SDK",
            "OCR SDK",
            "Annotation SDK",
            "Webcam Module",
            "Demo",
            "Barcode Generator SDK",
            "PDF Rasterizer SDK",
            "Scanner Module (5-Developer License)",
            "Scanner Module (Site License)",
            "Webcam Module (5-Developer License)",
            "Webcam Module (Site License)"
        };

        /// <summary>
        /// Indexed by nCountIndex, which InsertSerialNoToList derives from the user count. A count
        /// of 1 gives index 1, 5 gives 2 and 255 gives 3; any other count gives index 0.
        /// </summary>
        private String[] LICTYPECOUNT_DESCRIPTION = new string[]
        {
            "", //EnumCountType.COUNT_TYPE_NONE
            " (1-Developer License)",//EnumCountType.COUNT_TYPE_SINGLE
            " (5-Developer License)",//EnumCountType.COUNT_TYPE_MULTIPLE
            " (Site License)"//EnumCountType.COUNT_TYPE_UNLIMITED
        };

        /// <summary>
        /// Written into the Version column of rows whose product family is enumPF_DOTNETTWAIN;
        /// DBR_VERSION below fills that column for enumPF_DBR rows.
        /// </summary>
        public const string DNT_VERSION = "6.2";
        public const string DBR_VERSION = "4.2";

        /// <summary>
        /// Set by SetUACShields at the end of InitUI. tabControlEx_Selecting checks it to block the
        /// License Key tab, and tabControlEx_Selected checks it to load the key list.
        /// </summary>
        private bool m_bHasAdministrativeRight;
        private EnumSoftwareType m_enumSoftwareType;

        /// <summary>
        /// The four clipboard calls are used only by btnCopySerialNumber_Click, in the order open,
        /// empty, set, close.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        private static extern bool OpenClipboard(IntPtr hWnd);
        [DllImport("user32", SetLastError = true)]
        private static extern bool EmptyClipboard();
        [DllImport("user32", SetLastError = true)]
        private static extern bool SetClipboardData(int uFormat, IntPtr hMem);
        [DllImport("user32", SetLastError = true)]
        private static extern bool CloseClipboard();

        /// <summary>
        /// LoadLibrary and GetProcAddress bind the license DLL's exports at run time. The pointers
        /// they return are wrapped with Marshal.GetDelegateForFunctionPointer into the delegate
        /// types below.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string proName);

        #region "For LicenseManager.dll"
        /// <summary>
        /// Arguments bind by position, not by name, when called. The fifth and sixth slots,
        /// pbySoftwareEdition and pbyLicenseType, fill the caller's byLicenseType and byProductType
        /// locals. Without an UnmanagedFunctionPointer attribute, the delegate uses the platform
        /// default calling convention.
        /// </summary>
        delegate bool GetSerialNoInfo(string lpSerialNo, ref bool pbTrial, ref byte pbyProductType, ref byte pbyTechnologyType, ref byte pbySoftwareEdition,
            ref byte pbyLicenseType, ref UInt16 pwYear, ref byte pbyMonth,
            ref byte pbyDay, ref byte pbyUserCount, ref ushort pwUserID, ref int iProductFamily);

        /// <summary>
        /// Returns a native buffer of fixed-width key records and writes the record count.
        /// ReadAllSerialNosToList reads the buffer with a 33-byte stride and releases it with
        /// Marshal.FreeHGlobal.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate IntPtr ReadAllSerialNos(EnumSoftwareType enumSoftwareType, out int iSerialCount);

        /// <summary>
        /// Writes an ANSI string into a caller buffer; InsertSerialNoToList provides 64 bytes. The
        /// byte argument receives the caller's byProductType.
        /// </summary>
        delegate bool GetLicensedBarcodeTypes(IntPtr pszTypeDescription, byte pbyLicenseType);

        /// <summary>
        /// Takes every key concatenated, each followed by a '\0', together with the string's length
        /// in characters.
        /// </summary>
        delegate bool SaveAllSerialNosToFile(string lpSerials, int iLength, EnumSoftwareType enumSoftwareType);

        /// <summary>
        /// Asked for each key in btnAddSerialNumber_Click, after that key has passed the
        /// 32-character length check.
        /// </summary>
        delegate bool IsLicenseValid(string pchSerialNo, EnumSoftwareType enumSoftwareType);
        #endregion

        /// <summary>
        /// Only builds the controls. All data loading and layout wait for the Load event, so that
        /// registry reads run after the window handle exists.
        /// </summary>
        public DemoGuideMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from registry, catalog or layout setup shows one generic message and ends
        /// the application, so the form never runs half-initialised.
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
        /// InitParameter must run first: InitUI reads parameter, netframework and the context menu
        /// items that it creates.
        /// </summary>
        private void InitDataAndUI()
        {
            InitParameter();
            InitUI();
        }

        /// <summary>
        /// GetProjects must come before the two registry scans. GetVisualStudioInstallDir loops
        /// over the Visual Studio menu items it adds, and GetDotNetFrameworkVersion sizes
        /// netframework from the framework menu.
        /// </summary>
        private void InitParameter()
        {
            GetInstallRoot();
            GetProjects();
            GetVisualStudioInstallDir();
            GetDotNetFrameworkVersion();
        }

        /// <summary>
        /// Sets rootPath from the first of four registry keys whose InstallPath value is not blank,
        /// trying them in the case order below. With no such value it falls back to the current
        /// directory. A trailing backslash is then added, so "C:\SDK" becomes "C:\SDK\".
        /// </summary>
        private void GetInstallRoot()
        {
            rootPath = "";

            RegistryKey key = null;

            // Order of search: current user, local machine, the local machine Wow6432Node view,
            // then the current user Wow6432Node view. A missing key leaves key null and the loop
            // moves on.
            for (int i = 0; i < 4; i++)
            {
                switch (i)
                {
                    case 0:
                        {
                            key = Registry.CurrentUser.OpenSubKey(@"Software\Dynamsoft\Dynamic .NET TWAIN");
                            break;
                        }
                    case 1:
                        {
                            key = Registry.LocalMachine.OpenSubKey(@"Software\Dynamsoft\Dynamic .NET TWAIN");
                            break;
                        }
                    case 2:
                        {
                            key = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Dynamsoft\Dynamic .NET TWAIN");
                            break;
                        }
                    case 3:
                        {
                            key = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Dynamsoft\Dynamic .NET TWAIN");
                            break;
                        }
                    default:
                        break;
                }

                //Get root path
                if (key != null)
                {
                    // Value names are scanned instead of reading InstallPath directly, so a
                    // missing value or a null value leaves rootPath empty and the search
                    // continues.
                    string[] lstValueName = key.GetValueNames();
                    for (int v = 0; v < lstValueName.Length; v++)
                    {
                        if ("InstallPath" == lstValueName[v])
                        {
                            if (null == key.GetValue(lstValueName[v]))
                            {
                                break;
                            }
                            rootPath = key.GetValue(lstValueName[v]).ToString();
                            break;
                        }
                    }
                    // Each opened key is closed before the next one is opened, because key is
                    // reused by every pass.
                    key.Close();
                }

                // A path made only of whitespace counts as not found, so the next registry
                // location is tried.
                if (rootPath.Trim().Length > 0)
                {
                    break;
                }
            }

            rootPath = rootPath.Trim();

            if (rootPath.Length == 0)
            {
                // Without any registry entry, resources and samples are looked up relative to the
                // working directory the process was started in.
                rootPath = Environment.CurrentDirectory;
            }

            // Every later path is built by plain concatenation, such as rootPath +
            // "Documentation\res\", so the separator must already be present.
            if (!rootPath.EndsWith(@"\"))
            {
                rootPath += @"\";
            }
        }

        /// <summary>
        /// Creates the Parameter catalog, enables a language radio button for each known language
        /// id, and adds one context-menu item per Visual Studio row and per framework row, in
        /// catalog order.
        /// </summary>
        private void GetProjects()
        {
            parameter = new Parameter();
            languageNum = parameter.Languages.Length;

            // Both radio buttons start disabled and are enabled only when the catalog lists their
            // language. If neither is listed, InitUI disables the three action labels.
            rbCSharp.Enabled = false;
            rbVB.Enabled = false;
            for (int i = 0; i < languageNum; i++)
            {
                // Language rows hold the id in column 0 and the button caption in column 1. Column
                // 2 is the sample subfolder used in OpenInVS and openfolder_Click, which index
                // rows by LanguageIndex, so row 0 has to be C# and row 1 VB.
                if (parameter.Languages[i][0] == "csharp")
                {
                    rbCSharp.Enabled = true;
                    rbCSharp.Text = parameter.Languages[i][1];
                }
                else if (parameter.Languages[i][0] == "vb")
                {
                    rbVB.Enabled = true;
                    rbVB.Text = parameter.Languages[i][1];
                }
            }

            catagoryNum = parameter.Catagory.Length;
            projectNum = parameter.Projects.Length;

            // Visualstudios row columns: 0 is the item Name and the registry subkey under
            // VisualStudio, 1 is the caption matched in OpenInVS, and 2 is a suffix inserted
            // before the project file extension. Column 3 is the menu image resource name, and
            // column 4 is the install dir, where empty means not installed.
            for (int i = 0; i < parameter.Visualstudios.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(parameter.Visualstudios[i][1]);
                item.Name = parameter.Visualstudios[i][0];
                item.Text = parameter.Visualstudios[i][1];
                item.Click += new EventHandler(visualStudioVersionToolStripMenuItem_Click);
                contextMenuStripVs.Items.Add(item);
            }

            // Frameworks row columns: 0 is the item Name and the registry subkey under NDP, 1 is
            // the caption matched in RunDemos, and 2 is the sample subfolder that holds the demo
            // executables for that framework.
            for (int i = 0; i < parameter.Frameworks.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(parameter.Frameworks[i][1]);
                item.Name = parameter.Frameworks[i][0];
                item.Text = parameter.Frameworks[i][1];
                item.Click += new EventHandler(frameworkVersionToolStripMenuItem_Click);
                contextMenuStripNet.Items.Add(item);
            }

            sampleRoot = parameter.SampleRoot;
        }

        /// <summary>
        /// Lays out controls in fixed pixel positions, then chooses the initial state. Checking a
        /// language builds the sample tree, the menu items are enabled from the registry results,
        /// the help pages are loaded, the tab events are hooked, and the admin check runs last.
        /// </summary>
        private void InitUI()
        {
            this.Size = new Size(885, 700);
            this.MinimumSize = new Size(820, 602);
            Color defaultFontColor = Color.FromArgb(55, 55, 55);

            // The 80-pixel header matches the height of pbxBanner_1 set in the designer.
            splitContainer1.SplitterDistance = 80;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            // The 278-pixel left padding keeps the docked, stretched pbxBanner to the right of
            // pbxBanner_1, which sits at (0,0) and is 278 pixels wide.
            splitContainer1.Panel1.Padding = new Padding(278, 0, 0, 0);
            splitContainer1.Panel2.Padding = new Padding(1, 0, 1, 1);
            splitContainerLicensing.MinimumSize = new Size(425, 281);
            splitContainerLicensing.SplitterDistance = 110;
            splitContainerLicensing.SplitterWidth = 1;
            splitContainerLicensing.IsSplitterFixed = true;
            splitContainerLicensing.FixedPanel = FixedPanel.Panel1;
            splitContainerHowToUse.MinimumSize = new Size(425, 281);
            splitContainerHowToUse.SplitterDistance = 50;
            splitContainerHowToUse.SplitterWidth = 1;
            splitContainerHowToUse.IsSplitterFixed = true;
            splitContainerHowToUse.FixedPanel = FixedPanel.Panel1;
            splitContainerHowToUse.BackColor = this.BackColor;
            splitContainerHowToUse.Panel1.BackColor = Color.White;

            contextMenuStripVs.Size = new Size(61, 4);
            contextMenuStripNet.Size = new Size(61, 4);

            pbxBanner.Dock = DockStyle.Fill;
            pbxBanner.BackgroundImageLayout = ImageLayout.Stretch;

            tabControlEx.Dock = DockStyle.Fill;
            tabControlEx.Font = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            tabControlEx.BackColor = Color.Transparent;
            tabControlEx.SizeChanged += new EventHandler(tabControlEx_SizeChanged);

            // The header strip is 55 pixels tall and the sample column is 350 pixels wide. These
            // two dividers mark those edges, and panel1 and panelContent are placed relative to
            // them.
            lbRow.Location = new Point(0, 55);
            lbRow.Size = new Size(842, 1);
            lbCol.Location = new Point(350, 0);
            lbCol.Size = new Size(1, 565);
            lbLanguage.Location = new Point(19, 20);
            lbLanguage.Size = new Size(76, 20);
            lbLanguage.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbCSharp.Location = new Point(100, 19);
            rbCSharp.Size = new Size(60, 20);
            rbCSharp.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbCSharp.ForeColor = Color.Blue;
            rbVB.Location = new Point(160, 19);
            rbVB.Size = new Size(100, 20);
            rbVB.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbVB.ForeColor = Color.Blue;

            runexe.Location = new Point(634, 17);
            runexe.Size = new Size(107, 28);
            openfolder.Location = new Point(504, 17);
            openfolder.Size = new Size(111, 28);
            openvs.Location = new Point(379, 17);
            openvs.Size = new Size(107, 28);

            tabPageDemoGuide.ForeColor = defaultFontColor;
            tabPageDemoGuide.BorderStyle = BorderStyle.None;

            lbSample.Location = new Point(1, 1);
            lbSample.Size = new Size(328, 26);
            lbSample.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            lbSample.ForeColor = defaultFontColor;
            // The tree starts just below the "Samples" header label. Their two heights plus 2
            // pixels of padding give panel1's height.
            tvSamples.Location = new Point(1, lbSample.Bounds.Bottom);
            tvSamples.Size = new Size(328, 420);
            tvSamples.AfterSelect += tvSamples_AfterSelect;
            tvSamples.BorderStyle = BorderStyle.None;
            tvSamples.ShowPlusMinus = false;
            tvSamples.ShowLines = false;
            tvSamples.Indent = 10;
            tvSamples.HideSelection = true;
            tvSamples.ItemHeight = 26;
            tvSamples.FullRowSelect = true;

            panel1.Padding = new Padding(1);
            panel1.Location = new Point(lbRow.Location.X + 10, lbRow.Location.Y + 10 + 1);
            // The width of 330 is the 328-pixel tree plus panel1's 1-pixel padding on each side.
            panel1.Size = new Size(330, tvSamples.Height + lbSample.Height + 2);

            // The content panel starts one pixel right of and below the divider lines, so they
            // stay visible.
            panelContent.Location = new Point(lbCol.Location.X + 1, lbRow.Location.Y + 1);
            pbxDemoSnapping.SizeMode = PictureBoxSizeMode.Zoom;

            tbNotes.Font = new Font("Arial", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            tbNotes.ForeColor = defaultFontColor;
            tbNotes.Multiline = true;
            tbNotes.ReadOnly = true;

            lbSeparator.Height = 1;
            lbSeparator.BackColor = Color.FromArgb(255, 204, 204, 204);

            // Called once directly so the proportional layout exists before the first resize. The
            // handler reads only sender, so a null EventArgs is acceptable.
            tabControlEx_SizeChanged(tabControlEx, null);

            rtbHowToUse.Dock = DockStyle.Fill;

            lbCategoryForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            lbCategoryForHTU.Location = new Point(20, 20);
            lbCategoryForHTU.Size = new Size(76, 20);

            rbDNTForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbDNTForHTU.Location = new Point(110, 18);
            rbDNTForHTU.Size = new Size(145, 20);
            rbDNTForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            rbWebcamForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbWebcamForHTU.Location = new Point(265, 18);
            rbWebcamForHTU.Size = new Size(80, 20);
            rbWebcamForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            rbPRForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbPRForHTU.Location = new Point(355, 18);
            rbPRForHTU.Size = new Size(110, 20);
            rbPRForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            rbDBRForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbDBRForHTU.Location = new Point(475, 18);
            rbDBRForHTU.Size = new Size(120, 20);
            rbDBRForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            rbDBGForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbDBGForHTU.Location = new Point(605, 18);
            rbDBGForHTU.Size = new Size(140, 20);
            rbDBGForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            rbOCRForHTU.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            rbOCRForHTU.Location = new Point(755, 18);
            rbOCRForHTU.Size = new Size(50, 20);
            rbOCRForHTU.ForeColor = Color.FromArgb(255, 85, 85, 85);

            // Script errors in the local help pages are suppressed instead of raising dialogs
            // inside the embedded browser.
            rtbHowToUse.ScriptErrorsSuppressed = true;
            // All six module buttons share one handler, which uses each button's Tag as the index
            // into aryStrHowToUse.
            rbDNTForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);
            rbWebcamForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);
            rbDBRForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);
            rbPRForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);
            rbOCRForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);
            rbDBGForHTU.CheckedChanged += new EventHandler(rbCategory_CheckedChanged);

            rtbDocuments.Dock = DockStyle.Fill;
            rtbDocuments.ScrollBarsEnabled = false;
            // Links that would open a new window are intercepted so the guide PDF and the .chm
            // help file open from the install folder.
            rtbDocuments.NewWindow += new System.ComponentModel.CancelEventHandler(rtbDocuments_NewWindow);

            rtbAbout.Dock = DockStyle.Fill;
            rtbAbout.ScrollBarsEnabled = false;

            dataGridViewLicensing.Dock = DockStyle.Fill;

            panelSerialNumberNote.Dock = DockStyle.Fill;
            panelSerialNumberNoteBorder.Padding = new Padding(1, 1, 1, 1);
            panelSerialNumberNoteBorder.Location = new Point(15, 15);
            panelSerialNumberNoteBorder.Size = new Size(700, 45);

            // Checking a radio button fires rbLanguage_CheckedChanged, which builds the tree and
            // selects the first sample. Without any language the three action labels are disabled,
            // since every action needs a selected sample.
            if (rbCSharp.Enabled)
            {
                rbCSharp.Checked = true;
            }
            else if (rbVB.Enabled)
            {
                rbVB.Checked = true;
            }
            else
            {
                openvs.Enabled = false;
                openfolder.Enabled = false;
                runexe.Enabled = false;
            }

            int i;
            // Visual Studio item i is disabled when column 4 of row i is still empty, meaning
            // GetVisualStudioInstallDir found no InstallDir. Its image comes from the resource
            // named in column 3.
            for (i = 0; i < contextMenuStripVs.Items.Count; i++)
            {
                if (parameter.Visualstudios[i][4] == string.Empty)
                {
                    contextMenuStripVs.Items[i].Enabled = false;
                }
                contextMenuStripVs.Items[i].Image =
                    (Bitmap)Properties.Resources.ResourceManager.GetObject(parameter.Visualstudios[i][3]);
            }
            int j;
            // Only the first Items.Count flags are used here. The extra v3.5 flag at the end of
            // netframework is read only by the WPF checks.
            for (j = 0; j < contextMenuStripNet.Items.Count; j++)
            {
                contextMenuStripNet.Items[j].Enabled = netframework[j];
            }

            string pchRootPath = "file:///" + rootPath + strResPath;

            // Positions match the designer Tags: 0 main module, 1 barcode reader, 2 PDF
            // rasterizer, 3 OCR, 4 barcode generator, 5 webcam.
            aryStrHowToUse = new string[6];
            aryStrHowToUse[0] = pchRootPath + "HowToUse.htm";
            aryStrHowToUse[1] = pchRootPath + "HowToUseBarcodeReader.htm";
            aryStrHowToUse[2] = pchRootPath + "HowToUsePDFRasterizer.htm";
            aryStrHowToUse[3] = pchRootPath + "HowToUseOCR.htm";
            aryStrHowToUse[4] = pchRootPath + "HowToUseBarcodeGenerator.htm";
            aryStrHowToUse[5] = pchRootPath + "HowToUseWebcam.htm";

            // The CheckedChanged handlers were attached above, so this line loads the first help
            // page into rtbHowToUse.
            rbDNTForHTU.Checked = true;
            rtbDocuments.Url = new Uri(pchRootPath + "Documents.htm");
            rtbAbout.Url = new Uri(pchRootPath + "About.htm");

            // Selecting can cancel a switch to the License Key tab or relaunch the process, and
            // Selected reloads the key list when that tab opens.
            tabControlEx.Selecting += tabControlEx_Selecting;
            tabControlEx.Selected += tabControlEx_Selected;

            // Runs last, so m_bHasAdministrativeRight is set before any tab change can reach the
            // Selecting and Selected handlers.
            SetUACShields();
        }

        /// <summary>
        /// The designer stores an int in each module button's Tag, and that int indexes
        /// aryStrHowToUse. The handler does not test Checked, so it also runs for the button being
        /// cleared.
        /// </summary>
        private void rbCategory_CheckedChanged(object sender, EventArgs e)
        {
            int index = (int)(((RadioButton)sender).Tag);
            this.rtbHowToUse.Url = new System.Uri(aryStrHowToUse[index]);
        }

        /// <summary>
        /// Recomputes the Samples tab layout from the tab's display rectangle, in proportions of
        /// the content panel. For a 500×500 panel, dx = dy = 10, the screenshot sits at (10,10) and
        /// is 480×415, the separator is at (60,435) and 380 wide, and the notes box is at (70,445)
        /// and 360×55.
        /// </summary>
        private void tabControlEx_SizeChanged(object sender, EventArgs e)
        {
            Rectangle displayRect = ((TabControlEx)sender).DisplayRectangle;

            lbRow.Width = displayRect.Width;
            lbCol.Height = displayRect.Height;
            // panel1 keeps a 10-pixel bottom margin. The tree takes the rest after the header
            // label and the 2 pixels of padding.
            panel1.Height = displayRect.Height - panel1.Top - 10;
            tvSamples.Height = panel1.Height - lbSample.Height - 2;

            panelContent.Size = new Size(displayRect.Width - panelContent.Left, displayRect.Height - panelContent.Top);
            int dx = panelContent.Width / 50; int dy = panelContent.Height / 50;
            pbxDemoSnapping.Location = new Point(dx, dy);
            // dx << 1 is 2·dx, leaving equal side margins; 83% of the height goes to the
            // screenshot.
            pbxDemoSnapping.Size = new Size(panelContent.Width - (dx << 1), (int)(panelContent.Height * 0.83));
            lbSeparator.Location = new Point(dx * 6, (int)(panelContent.Height * 0.87));
            lbSeparator.Width = dx * 38;
            tbNotes.Location = new Point(dx * 7, (int)(panelContent.Height * 0.89));
            tbNotes.Size = new Size(dx * 36, (int)(panelContent.Height * 0.11));
        }

        /// <summary>
        /// StatusText holds the link under the pointer and is compared case-insensitively. A link
        /// ending in "guide.pdf" or ".chm" cancels the new browser window and opens the local file
        /// with its associated program, or reports that the file is missing. Other links open
        /// normally.
        /// </summary>
        private void rtbDocuments_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WebBrowser wbsrSender = (WebBrowser)sender;

            if (wbsrSender.StatusText.EndsWith("guide.pdf", true, System.Globalization.CultureInfo.CurrentCulture))
            {
                e.Cancel = true;

                String strDNTTwainDevGuideFile = rootPath + @"\Documentation\Dynamic .NET TWAIN 6 Developer's Guide.pdf";
                if (File.Exists(strDNTTwainDevGuideFile))
                {
                    Process.Start(strDNTTwainDevGuideFile);
                }
                else
                {
                    MessageBox.Show("The developer's guide document was not found! Please reinstall Dynamic .Net TWAIN.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            else if (wbsrSender.StatusText.EndsWith(".chm", true, System.Globalization.CultureInfo.CurrentCulture))
            {
                e.Cancel = true;

                String strDNTTwainDevAPIDocFile = rootPath + @"\Documentation\DynamicDotNETTWAIN.chm";
                if (File.Exists(strDNTTwainDevAPIDocFile))
                {
                    e.Cancel = true;
                    Process.Start(strDNTTwainDevAPIDocFile);
                }
                else
                {
                    MessageBox.Show("The help document was not found! Please reinstall Dynamic .Net TWAIN.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
        }

        /// <summary>
        /// Only sample nodes (Level 1) update the preview; selecting a category header does nothing
        /// here. sender is passed as null because the preview method ignores it.
        /// </summary>
        private void tvSamples_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if (node.Level == 1)
            {
                lbxProjects_SelectedIndexChanged(null, e);
            }
        }

        /// <summary>
        /// The trimmed item text is matched against column 1 of the Visualstudios rows. With no
        /// match, OpenInVS falls back to row 0.
        /// </summary>
        private void visualStudioVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string visualstudio = ((ToolStripMenuItem)sender).Text.Trim();

            OpenInVS(visualstudio);
        }

        /// <summary>
        /// Looks for the launcher in two fixed Program Files locations, then checks that a sample
        /// is selected and passes the WPF check. It builds the version-specific project file name
        /// and starts the launcher on that file. Each failure shows a message and returns without
        /// starting anything.
        /// </summary>
        private void OpenInVS(String vsStr)
        {
            string vsLauncherPath = "C:\\Program Files (x86)\\Common Files\\Microsoft Shared\\MSEnv\\VSLauncher.exe";
            if (!System.IO.File.Exists(vsLauncherPath))
            {
                vsLauncherPath = "C:\\Program Files\\Common Files\\Microsoft Shared\\MSEnv\\VSLauncher.exe";
                if (!System.IO.File.Exists(vsLauncherPath))
                {
                    MessageBox.Show("Fail to open the project in Visual Studio.\n\nIf you already have Visual Studio installed, please run Visual Studio and open the project manually.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            int vsIndex = 0;
            int i;
            for (i = 0; i < parameter.Visualstudios.Length; i++)
            {
                if (vsStr == parameter.Visualstudios[i][1])
                {
                    vsIndex = i;
                    break;
                }
            }

            int proIndex = SelectedProjectIndex();
            if (proIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Frameworks[0] false marks a project that needs the WPF check. The project is refused
            // when the extra netframework slot (v3.5 with a service pack) is also false.
            if (!parameter.Projects[proIndex].Frameworks[0] && !netframework[contextMenuStripNet.Items.Count])
            {
                MessageBox.Show("WPF requires .NET Framework 3.5 SP1 or above. Please upgrade your .NET Framework.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string projectFile = parameter.Projects[proIndex].File;
            // The suffix from column 2 goes before the last dot. "Demo.csproj" with suffix "2010"
            // becomes "Demo2010.csproj". The file name must contain a dot, because LastIndexOf
            // returns -1 otherwise and Substring throws.
            int lastIndex = projectFile.LastIndexOf('.');
            projectFile = projectFile.Substring(0, lastIndex) + parameter.Visualstudios[vsIndex][2] + projectFile.Substring(lastIndex);

            // The path is rootPath, sampleRoot, the language folder (column 2 of the language
            // row), the project folder and the adjusted project file, separated by backslashes.
            string fullPath = rootPath + sampleRoot + @"\" + parameter.Languages[LanguageIndex][2] + @"\" +
                parameter.Projects[proIndex].Folder + @"\" + projectFile;
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("The specified sample was not detected! Please reinstall Dynamic .Net TWAIN.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The path is wrapped in quotes so that folders with spaces reach the launcher as one
            // argument.
            Process.Start(vsLauncherPath, "\"" + fullPath + "\"");
        }

        /// <summary>
        /// Returns 0 for C#, 1 for VB and -1 when neither enabled button is checked. Callers use
        /// the value as a row index into parameter.Languages and as an index into each project's
        /// SupportLanguages.
        /// </summary>
        private int LanguageIndex
        {
            get
            {
                if (rbCSharp.Enabled && rbCSharp.Checked)
                {
                    return 0;
                }
                else if (rbVB.Enabled && rbVB.Checked)
                {
                    return 1;
                }

                return -1;
            }
        }

        /// <summary>
        /// Rebuilds the tree whenever either language button changes, but only the newly checked
        /// button fills it. Projects for the language are grouped under one node per column-2
        /// category number, nodes are added in that numeric order, and empty categories are left
        /// out.
        /// </summary>
        private void rbLanguage_CheckedChanged(object sender, EventArgs e)
        {
            tvSamples.Nodes.Clear();

            if (((RadioButton)sender).Checked)
            {
                int index = LanguageIndex;
                TreeNodeEx[] arrTreeNodeCatalog = new TreeNodeEx[catagoryNum];
                for (int i = 0; i < projectNum; i++)
                {
                    if (parameter.Projects[i].SupportLanguages[index])
                    {
                        int catagoryIndex = parameter.Projects[i].Catagorys;
                        // Column 2 of a category row is the tree slot and must lie between 0 and
                        // catagoryNum − 1. Category rows that share a number merge into one node,
                        // named by the first project met.
                        int catalogindex = int.Parse(parameter.Catagory[catagoryIndex][2]);

                        TreeNodeEx node = new TreeNodeEx(parameter.Projects[i].ShowName);
                        node.NodeFont = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                        node.ForeColor = Color.FromArgb(255, 0, 131, 207);
                        TreeNodeEx catalog = arrTreeNodeCatalog[catalogindex];
                        // A category node is created only when its first supported project
                        // appears, so categories without samples in this language never show up.
                        if (catalog == null)
                        {
                            catalog = new TreeNodeEx(parameter.Catagory[catagoryIndex][1]);
                            catalog.NodeFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            catalog.ForeColor = lbSample.ForeColor;
                            catalog.Padding = new Padding(10, 0, 15, 0);
                            arrTreeNodeCatalog[catalogindex] = catalog;
                        }
                        catalog.Nodes.Add(node);
                    }
                }

                for (int i = 0; i < catagoryNum; i++)
                {
                    if (arrTreeNodeCatalog[i] != null)
                    {
                        tvSamples.Nodes.Add(arrTreeNodeCatalog[i]);
                    }
                }

                // ShowPlusMinus is off, so the user has no expand glyphs; every category is
                // expanded here instead.
                tvSamples.ExpandAll();
                if (tvSamples.Nodes.Count > 0)
                {
                    TreeNode catalog = tvSamples.Nodes[0];
                    if (catalog != null)
                    {
                        catalog.Expand();
                        if (catalog.GetNodeCount(false) > 0)
                        {
                            // Setting SelectedNode raises AfterSelect, so the first sample's
                            // screenshot and notes appear at once. TopNode scrolls its category
                            // into view.
                            tvSamples.SelectedNode = catalog.FirstNode;
                            tvSamples.TopNode = catalog;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attached in the designer; clicking the tab page has no effect.
        /// </summary>
        private void tabPageDemoGuide_Click(object sender, EventArgs e)
        {
        }

        /*--------------------------------<label mouse action>-------------------------------*/
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).Image =
                (Bitmap)Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_hover");
        }

        /// <summary>
        /// Restores the resting image, which has the suffix "_normal", such as runexe_normal for
        /// the run label.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).Image =
                (Bitmap)Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_normal");
        }

        /// <summary>
        /// Hover shows the same "_hover" image as entering the label.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            btn_MouseEnter(sender, e);
        }

        /// <summary>
        /// While the button is pressed the label shows its "_down" image.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Label).Image =
                (Bitmap)Properties.Resources.ResourceManager.GetObject((sender as Label).Name + "_down");
        }

        /// <summary>
        /// Releasing the button returns to the "_hover" image, since the pointer is still over the
        /// label.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            btn_MouseEnter(sender, e);
        }
        /*--------------------------------</label mouse action>-------------------------------*/

        private void lbxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows a sample's preview: the screenshot resource is named after ExePath without its
            // last four characters, so "Demo.exe" looks up "Demo". If that lookup returns null,
            // the Folder name is used as the resource name instead.
            int proIndex = SelectedProjectIndex();
            if (proIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string snapshot = parameter.Projects[proIndex].ExePath;
            pbxDemoSnapping.Image =
                (Bitmap)Properties.Resources.ResourceManager.GetObject(snapshot.Substring(0, snapshot.Length - 4));
            if (pbxDemoSnapping.Image == null)
            {
                // Substring(0, Length) takes the whole folder name, so the folder itself is the
                // second resource name tried.
                snapshot = parameter.Projects[proIndex].Folder;
                pbxDemoSnapping.Image =
                    (Bitmap)Properties.Resources.ResourceManager.GetObject(snapshot.Substring(0, snapshot.Length));
            }
            // The Description from the catalog fills the read-only notes box under the screenshot.
            tbNotes.Text = parameter.Projects[proIndex].Description;
        }

        /// <summary>
        /// Maps the selected tree node back to a project index. The n-th child is taken as the n-th
        /// project in Parameter.Projects whose category has that node's tree position and that the
        /// chosen language supports, counted in array order. Returns -1 for
        /// no selection, a category header, or no match.
        /// </summary>
        private int SelectedProjectIndex()
        {
            int index = 0;
            int catalogIndex = SelectedCatagoryIndex();
            // Returns -1 for no selection or for a category header, since only Level 1 nodes stand
            // for projects.
            if (catalogIndex == -1 || tvSamples.SelectedNode.Level == 0)
            {
                return -1;
            }
            int sampleIndex = tvSamples.SelectedNode.Index;

            // Example: P0 in category A, P1 in B, P2 in A without VB, and P3 in A, with VB
            // checked. Index 1 under A skips P1 and P2, counts P0 as 0 and P3 as 1, and returns 3.
            for (int i = 0; i < parameter.Projects.Length; i++)
            {
                if (int.Parse(parameter.Catagory[catalogIndex][2]) == int.Parse(parameter.Catagory[parameter.Projects[i].Catagorys][2]) && (LanguageIndex < 0 || parameter.Projects[i].SupportLanguages[LanguageIndex]))
                {
                    if (sampleIndex == index)
                    {
                        return i;
                    }
                    index++;
                }
            }

            return -1;
        }

        /// <summary>
        /// Uses the selected node's text, or its parent's text for a sample, and returns the first
        /// Catagory row whose name (column 1) matches. Returns -1 with no selection or no match.
        /// </summary>
        private int SelectedCatagoryIndex()
        {
            if (tvSamples.SelectedNode != null)
            {
                string strCurrentCataLogName = tvSamples.SelectedNode.Text;
                if (tvSamples.SelectedNode.Level == 1)
                {
                    strCurrentCataLogName = tvSamples.SelectedNode.Parent.Text;
                }

                for (int i = 0; i < parameter.Catagory.Length; i++)
                {
                    if (strCurrentCataLogName == parameter.Catagory[i][1])
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds the same folder path as OpenInVS without the project file and opens it in the
        /// shell. It stops with a message if no sample is selected or the folder does not exist.
        /// </summary>
        private void openfolder_Click(object sender, EventArgs e)
        {
            int proIndex = SelectedProjectIndex();
            if (proIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string folder = rootPath + sampleRoot + @"\" + parameter.Languages[LanguageIndex][2] + @"\" +
                parameter.Projects[proIndex].Folder + @"\";
            if (!Directory.Exists(folder))
            {
                MessageBox.Show("Sample project does not exist! Please reinstall Dynamic .Net TWAIN.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Process.Start(folder);
        }

        /// <summary>
        /// Counts the enabled framework items. With exactly one, that demo runs at once; with
        /// several, the framework menu opens just below the label; with none, a message asks the
        /// user to run the demo manually.
        /// </summary>
        private void runexe_Click(object sender, EventArgs e)
        {
            int count = 0;
            int index = -1;
            for (int i = 0; i < contextMenuStripNet.Items.Count; i++)
            {
                if (contextMenuStripNet.Items[i].Enabled)
                {
                    count++;
                    if (count == 1)
                    {
                        index = i;
                    }
                }
            }
            if (count == 1)
            {
                // index holds the position of the first enabled item, which is the only one in
                // this branch.
                RunDemos(contextMenuStripNet.Items[index].Text);
            }
            else if (count > 1)
            {
                contextMenuStripNet.Show(runexe, new Point(1, runexe.Size.Height - 1));
            }
            else
            {
                MessageBox.Show("Fail to run the demo project.\n\nIf .Net Framework 2.0 or above is already installed, please navigate to the demo in windows explorer and run it manually.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The trimmed caption is matched against column 1 of the Frameworks rows in RunDemos.
        /// </summary>
        private void frameworkVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dotnetframework = ((ToolStripMenuItem)sender).Text.Trim();

            RunDemos(dotnetframework);
        }

        /// <summary>
        /// Resolves the framework row (row 0 if nothing matches) and builds the path rootPath +
        /// sampleRoot + framework folder + ExePath. It checks that the file exists, applies the WPF
        /// check, and starts the executable.
        /// </summary>
        private void RunDemos(String fwStr)
        {
            int proIndex = SelectedProjectIndex();
            if (proIndex == -1)
            {
                MessageBox.Show("No demo is selected! Please select a demo.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int fwIndex = 0;
            int i;
            for (i = 0; i < parameter.Frameworks.Length; i++)
            {
                if (fwStr == parameter.Frameworks[i][1])
                {
                    fwIndex = i;
                    break;
                }
            }

            string fullPath = rootPath + sampleRoot + @"\" + parameter.Frameworks[fwIndex][2] + @"\" +
                parameter.Projects[proIndex].ExePath;
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("The specified sample was not detected! Please reinstall Dynamic .Net TWAIN.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The WPF check applies only to framework row 0. The same project run under a later
            // row skips it.
            if (!parameter.Projects[proIndex].Frameworks[0] && !netframework[contextMenuStripNet.Items.Count]
                && fwIndex == 0)
            {
                MessageBox.Show("WPF requires .NET Framework 3.5 SP1 or above. Please upgrade your .NET Framework.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Process.Start(fullPath);
        }

        /// <summary>
        /// Mirrors runexe_Click for Visual Studio versions: one installed version opens the project
        /// directly, several show the version menu under the label, and none shows a message.
        /// </summary>
        private void openvs_Click(object sender, EventArgs e)
        {
            int count = 0;
            int index = -1;
            for (int i = 0; i < contextMenuStripVs.Items.Count; i++)
            {
                if (contextMenuStripVs.Items[i].Enabled)
                {
                    count++;
                    if (count == 1)
                    {
                        index = i;
                    }
                }
            }
            if (count == 1)
            {
                OpenInVS(contextMenuStripVs.Items[index].Text);
            }
            else if (count > 1)
            {
                contextMenuStripVs.Show(openvs, new Point(1, openvs.Size.Height - 1));
            }
            else
            {
                MessageBox.Show("No Visual Studio installation detected! Before running the project, please install Visual Studio.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Records each Visual Studio version's InstallDir in column 4 of its Visualstudios row.
        /// The search starts under HKLM\SOFTWARE and finds the Microsoft key that has a
        /// VisualStudio subkey, checking the 32-bit view first on 64-bit systems. Versions without
        /// an InstallDir keep their empty column, which disables their menu item.
        /// </summary>
        private void GetVisualStudioInstallDir()
        {
            RegistryKey baseRegistry = Registry.LocalMachine.OpenSubKey("SOFTWARE");
            string[] strSubKeys = baseRegistry.GetSubKeyNames();
            bool WindowsIs64bit = false;
            foreach (string subKey in strSubKeys)
            {
                if (subKey == "Wow6432Node")
                {
                    WindowsIs64bit = true;
                    break;
                }
            }

            // On a 64-bit system (a Wow6432Node subkey exists), Wow6432Node\Microsoft is tried
            // before Microsoft; on 32-bit the order is reversed and the second entry is tried but
            // normally absent.
            string[] strMicrosoftSubKeys = new string[] 
            { 
                string.Format(@"{0}Microsoft", WindowsIs64bit ? @"Wow6432Node\" : ""),
                string.Format(@"{0}Microsoft", WindowsIs64bit ? @"" : @"Wow6432Node\")
            };

            RegistryKey microsoftKey = null;
            bool bFound = false;
            foreach (string strMicrosoftSubKey in strMicrosoftSubKeys)
            {
                microsoftKey = baseRegistry.OpenSubKey(strMicrosoftSubKey);
                if (microsoftKey != null)
                {
                    string[] microsoftKeyNames = microsoftKey.GetSubKeyNames();
                    if (microsoftKeyNames != null)
                    {
                        foreach (string subKey in microsoftKeyNames)
                        {
                            if (subKey == "VisualStudio")
                            {
                                bFound = true;
                                break;
                            }
                        }
                    }
                    // Keys without VisualStudio are closed here. The matching key stays open for
                    // the version reads below and is closed after them.
                    if (!bFound)
                    {
                        microsoftKey.Close();
                    }
                }

                if (bFound)
                {
                    break;
                }
            }

            if (bFound && microsoftKey != null)
            {
                RegistryKey vsKey = microsoftKey.OpenSubKey("VisualStudio");
                if (vsKey == null)
                {
                    microsoftKey.Close();
                    baseRegistry.Close();
                    return;
                }

                RegistryKey readKey = null;
                for (int i = 0; i < contextMenuStripVs.Items.Count; i++)
                {
                    // For each menu item, the subkey named in column 0 of the matching row is
                    // opened. A missing subkey or missing InstallDir value leaves column 4 as it
                    // was.
                    readKey = vsKey.OpenSubKey(parameter.Visualstudios[i][0]);
                    if (readKey != null)
                    {
                        if (readKey.GetValue("InstallDir") != null)
                        {
                            parameter.Visualstudios[i][4] = readKey.GetValue("InstallDir").ToString();
                        }
                        readKey.Close();
                    }
                }
                vsKey.Close();
                microsoftKey.Close();
            }
            baseRegistry.Close();
        }

        /// <summary>
        /// Fills netframework with one flag per framework row from the NDP registry keys, plus the
        /// extra v3.5-with-service-pack flag in the last slot. A version counts as installed when
        /// its Install value is "1", or when that value is absent and its Client or Full subkey has
        /// Install "1".
        /// </summary>
        private void GetDotNetFrameworkVersion()
        {
            RegistryKey baseRegistry = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft");
            if (baseRegistry == null)
            {
                return;
            }

            string[] strSubKeys = baseRegistry.GetSubKeyNames();
            bool bFound = false;
            foreach (string subKey in strSubKeys)
            {
                if (subKey == "NET Framework Setup")
                {
                    bFound = true;
                    break;
                }
            }

            if (bFound)
            {
                RegistryKey ndpKey = baseRegistry.OpenSubKey(@"NET Framework Setup\NDP");
                if (ndpKey == null)
                {
                    baseRegistry.Close();
                    return;
                }

                RegistryKey readKey = null;
                // The extra element at index Items.Count is the v3.5 service-pack flag read by the
                // WPF checks.
                netframework = new bool[contextMenuStripNet.Items.Count + 1];
                for (int i = 0; i < contextMenuStripNet.Items.Count + 1; i++)
                {
                    if (i == contextMenuStripNet.Items.Count)
                    {
                        readKey = ndpKey.OpenSubKey("v3.5");
                    }
                    else
                    {
                        readKey = ndpKey.OpenSubKey(parameter.Frameworks[i][0]);
                    }
                    // Each flag starts false and becomes true only on a positive registry match,
                    // so a missing key means not installed.
                    netframework[i] = false;
                    if (readKey != null)
                    {
                        if (readKey.GetValue("Install") != null)
                        {
                            if (readKey.GetValue("Install").ToString() == "1")
                            {
                                if (i == contextMenuStripNet.Items.Count)
                                {
                                    object value = readKey.GetValue("SP");
                                    // SP is compared as a string: "1" and above pass, while "0" or
                                    // a missing value leaves the flag false.
                                    if (value != null && value.ToString().CompareTo("0") > 0)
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
                            // Used when the version key has no Install value of its own. Client is
                            // checked first, and Full is read only when no Client subkey exists.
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
                                if (fullKey != null)
                                {
                                    fullKey.Close();
                                }
                            }
                        }
                        readKey.Close();
                    }
                }
                ndpKey.Close();
            }
            baseRegistry.Close();
        }

        /// <summary>
        /// Double-clicking a sample behaves like the run label, including the framework menu when
        /// several frameworks are enabled.
        /// </summary>
        private void lbxProjects_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            runexe_Click(sender, null);
        }

        /// <summary>
        /// Only the rectangle 10 &lt; x &lt; 210, 10 &lt; y &lt; 70 of the left banner image acts
        /// as a link, opened through the shell's default handler.
        /// </summary>
        private void pbxBanner_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.X > 10 && e.X < 210 && e.Y > 10 && e.Y < 70)
            {
                Process.Start("http://www.vendor.example/Products/.Net-TWAIN-Scanner.aspx");
            }
        }

        /// <summary>
        /// The hand cursor marks the same rectangle that pbxBanner_MouseClick treats as a link.
        /// </summary>
        private void pbxBanner_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X > 10 && e.X < 210 && e.Y > 10 && e.Y < 70)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Leaving the banner resets the cursor, since MouseMove stops firing once the pointer is
        /// outside the image.
        /// </summary>
        private void pbxBanner_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stores whether the current Windows identity is in the Administrators role. For
        /// non-administrators, a one-image ImageList adds the shield icon to the License Key tab;
        /// ItemSize is read before the images are attached and written back afterwards.
        /// </summary>
        private void SetUACShields()
        {
            //Check administrative right
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            m_bHasAdministrativeRight = principal.IsInRole(WindowsBuiltInRole.Administrator);

            if (!m_bHasAdministrativeRight)
            {
                Image image = Properties.Resources.UAC_Shield_Icon;

                ImageList il = new ImageList();
                il.ImageSize = new Size(image.Width, image.Height);
                Size tabSize = tabControlEx.ItemSize;

                il.Images.Add(image);
                tabControlEx.ItemSize = tabSize;
                tabControlEx.ImageList = il;
                tabPageLicensing.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Shows the add dialog and checks each returned key: it must be non-null, exactly 32
        /// characters and accepted by IsLicenseValid. Accepted keys go through
        /// InsertSerialNoToList, which skips duplicates, and the list is saved only if at least one
        /// row was added. Any exception ends in one failure message.
        /// </summary>
        private void btnAddSerialNumber_Click(object sender, EventArgs e)
        {
            try
            {
                bool bIsOneLicenseAdd = false;

                AddLicenseNumberForm aform = new AddLicenseNumberForm();
                if (aform.ShowDialog() == DialogResult.OK)
                {
                    List<string> list = aform.LicenseNos;

                    if (null != list)
                    {
                        IntPtr m_IntPtr;
                        m_IntPtr = GetProcAddress(m_licModule, "IsLicenseValid");
                        IsLicenseValid funIsLicenseValid = (IsLicenseValid)Marshal.GetDelegateForFunctionPointer(m_IntPtr, typeof(IsLicenseValid));

                        foreach (string strSer in list)
                        {
                            // The length test comes before the native call because the &&
                            // short-circuits, so keys of the wrong length never reach
                            // IsLicenseValid.
                            if (null != strSer && 32 == strSer.Length && funIsLicenseValid(strSer, m_enumSoftwareType))
                            {
                                if (InsertSerialNoToList(strSer))
                                {
                                    bIsOneLicenseAdd = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show("\"" + strSer + "\" isn't a valid license key.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        if (bIsOneLicenseAdd)
                        {
                            SaveLicenseSerials();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Add license key(s) failed.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After confirmation, removes every selected row and saves the remaining rows as the
        /// complete key list. With nothing selected, no prompt appears.
        /// </summary>
        private void btnDeleteSerialNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewLicensing.SelectedRows.Count > 0 &&
                    MessageBox.Show("Are you sure you want to delete the selected license key(s)?",
                    "Dynamic .NET TWAIN License Manager", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    foreach (DataGridViewRow drv in dataGridViewLicensing.SelectedRows)
                    {
                        dataGridViewLicensing.Rows.Remove(drv);
                    }

                    SaveLicenseSerials();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Delete license key(s) failed.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins the first-column keys of the selected rows with ";", starting from the last entry
        /// of SelectedRows and walking back to the first, so [A, B, C] becomes "C;B;A". The result
        /// goes to the clipboard as UTF-16 text.
        /// </summary>
        private void btnCopySerialNumber_Click(object sender, EventArgs e)
        {
            if (dataGridViewLicensing.SelectedRows != null && dataGridViewLicensing.SelectedRows.Count > 0)
            {
                string clipStr = dataGridViewLicensing.SelectedRows[dataGridViewLicensing.SelectedRows.Count - 1].Cells[0].Value.ToString();

                for (int i = dataGridViewLicensing.SelectedRows.Count - 2; i >= 0; --i)
                {
                    clipStr += ";" + dataGridViewLicensing.SelectedRows[i].Cells[0].Value.ToString();
                }

                IntPtr bufferPtr = IntPtr.Zero;
                if (OpenClipboard(this.Handle))
                {
                    try
                    {
                        EmptyClipboard();

                        bufferPtr = Marshal.StringToHGlobalUni(clipStr);
                        // On a successful SetClipboardData the system takes ownership of the
                        // HGLOBAL, so the buffer is freed here only when an exception is thrown.
                        SetClipboardData(13, bufferPtr);
                    }
                    catch (Exception)
                    {
                        if (bufferPtr != IntPtr.Zero)
                        {
                            Marshal.FreeHGlobal(bufferPtr);
                        }

                        MessageBox.Show("Copy license key(s) failed.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The clipboard is closed on every path once it has been opened, so other
                        // programs can use it again.
                        CloseClipboard();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the current list to the native save function: each 32-character value in column 0
        /// is appended with a '\0' after it, and other values are skipped. Two keys give a
        /// 66-character string. An empty list sends an empty string.
        /// </summary>
        private void SaveLicenseSerials()
        {
            if ((null != dataGridViewLicensing.Rows) && dataGridViewLicensing.Rows.Count >= 0)
            {
                IntPtr m_IntPtr;
                m_IntPtr = GetProcAddress(m_licModule, "SaveDotNetTwainAllSerialNosToFile");
                SaveAllSerialNosToFile funcSaveAllSerialNosToFile = (SaveAllSerialNosToFile)Marshal.GetDelegateForFunctionPointer(m_IntPtr, typeof(SaveAllSerialNosToFile));

                string strSerials = "";
                foreach (DataGridViewRow drv in dataGridViewLicensing.Rows)
                {
                    object cellValue = drv.Cells[0].Value;
                    if (null != cellValue)
                    {
                        string cellStr = cellValue.ToString();
                        if (32 == cellStr.Length)
                        {
                            strSerials = strSerials + cellStr + '\0';
                        }
                    }
                }

                funcSaveAllSerialNosToFile(strSerials, strSerials.Length, m_enumSoftwareType);
            }
        }

        /// <summary>
        /// A non-administrator choosing the License Key tab gets a prompt. OK starts this
        /// executable again with the "runas" verb, which asks for elevation, and closes this
        /// window. Declining elevation or any start failure shows the error and keeps the current
        /// tab, as Cancel does.
        /// </summary>
        private void tabControlEx_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage.Name == "tabPageLicensing" && !m_bHasAdministrativeRight)
            {
                if (MessageBox.Show("To view or change licenses, please restart Dynamic .NET TWAIN SDK as an administrator.",
                   "License Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.Verb = "runas";
                    startInfo.FileName = Application.ExecutablePath;

                    try
                    {
                        Process.Start(startInfo);

                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Every visit by an administrator reloads the list. The grid is cleared first because
        /// InsertSerialNoToList treats keys already shown as duplicates and would show a message
        /// for each one.
        /// </summary>
        private void tabControlEx_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Name == "tabPageLicensing" && m_bHasAdministrativeRight)
            {
                dataGridViewLicensing.Rows.Clear();
                ReadAllSerialNosToList();
            }
        }

        /// <summary>
        /// Loads the license DLL if needed, returns false for a null key, and returns false with a
        /// message if the key is already listed. It then decodes the key and adds one grid row.
        /// Returns true only when a row was added: when decoding succeeds and the product family is
        /// 0 or 1.
        /// </summary>
        private bool InsertSerialNoToList(string strSer)
        {
            bool bTrial = false;
            byte byProductKind = 0;
            byte byTechnologyType = 0;
            byte byLicenseType = 0;
            byte byUserCount = 0;
            byte byProductType = 0;

            SDATE expireDate = new SDATE();
            ushort wUID = 0;
            int iProductFamily = 0;

            if (m_licModule == IntPtr.Zero)
            {
                m_licModule = LoadLibrary(rootPath + @"Documentation\res\" + strLicenseManagerDllName);
            }
            IntPtr m_IntPtr = GetProcAddress(m_licModule, "GetSerialNoInfo");
            GetSerialNoInfo funcGetSerialNoInfo = (GetSerialNoInfo)Marshal.GetDelegateForFunctionPointer(m_IntPtr, typeof(GetSerialNoInfo));
            if (null == strSer)
            {
                return false;
            }

            foreach (DataGridViewRow drv in dataGridViewLicensing.Rows)
            {
                if (null != drv.Cells[0].Value && strSer.Equals(drv.Cells[0].Value.ToString()))
                {
                    MessageBox.Show("\"" + strSer + "\" is already added", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Arguments bind by position: this call's byLicenseType receives the delegate's
            // pbySoftwareEdition slot, and byProductType receives its pbyLicenseType slot.
            if (funcGetSerialNoInfo(strSer, ref bTrial, ref byProductKind, ref byTechnologyType, ref byLicenseType, ref byProductType,
                  ref expireDate.wYear, ref expireDate.byMonth, ref expireDate.byDay, ref byUserCount, ref wUID, ref iProductFamily))
            {
                string byLicenseTypeString = "";
                string byLicenseString = "";
                string expireData = "";
                // A trial date shows plainly when today is from 30 days before the expiry date up
                // to that date. Otherwise, both after expiry and more than 30 days before it, the
                // text gets an "Expired " prefix. Parts are not zero-padded, so month 3, day 7
                // prints "-3-7".
                if (bTrial)
                {
                    byLicenseString = "Trial";
                    // Parts that form no valid date throw ArgumentOutOfRangeException here. Both
                    // callers wrap this method in try/catch.
                    System.DateTime date1 = new DateTime(expireDate.wYear, expireDate.byMonth, expireDate.byDay);
                    System.DateTime date2 = date1.Subtract(new System.TimeSpan(30, 0, 0, 0, 0));
                    if ((DateTime.Today <= date1) && (DateTime.Today >= date2))
                    {
                        expireData = expireDate.wYear + "-" + expireDate.byMonth + "-" + expireDate.byDay;
                    }
                    else
                    {
                        expireData = "Expired " + expireDate.wYear + "-" + expireDate.byMonth + "-" + expireDate.byDay;
                    }
                }
                else
                {
                    byLicenseString = "Full";
                    expireData = "No Expiration";
                }

                switch (iProductFamily)
                {
                    case (int)EnumProductFamily.enumPF_DOTNETTWAIN:
                        {
                            // These product types have their full description in
                            // LICTYPE_DESCRIPTION and get no user-count suffix.
                            if (byProductType == (int)EnumAddOnType.None ||
                                byProductType == (int)EnumAddOnType.Demo ||
                                byProductType == (int)EnumAddOnType.TWAIN5 ||
                                byProductType == (int)EnumAddOnType.TWAINSite ||
                                byProductType == (int)EnumAddOnType.Webcam5 ||
                                byProductType == (int)EnumAddOnType.WebcamSite)
                            {
                                // A product type of 14 or more falls outside LICTYPE_DESCRIPTION
                                // and throws IndexOutOfRangeException.
                                byLicenseTypeString = LICTYPE_DESCRIPTION[byProductType];
                            }
                            else
                            {
                                // A user count of 5 gives " (5-Developer License)". A count of 3
                                // with byLicenseType 0 gives "(3-Developer License)", without a
                                // leading space. A count of 3 with any other license type gets no
                                // suffix.
                                byte nCountIndex = 0;
                                switch (byUserCount)
                                {
                                    case 1:
                                        nCountIndex = 1;
                                        break;
                                    case 5:
                                        nCountIndex = 2;
                                        break;
                                    case 255:
                                        nCountIndex = 3;
                                        break;
                                    default:
                                        nCountIndex = 0;
                                        break;
                                }

                                byLicenseTypeString = LICTYPE_DESCRIPTION[byProductType]
                                        + ((nCountIndex == 0 && byLicenseType == 0)
                                        ? "(" + byUserCount + "-Developer License)"
                                        : LICTYPECOUNT_DESCRIPTION[nCountIndex]);
                            }

                            // License type 3 rewrites everything from the first "(" onward. "OCR
                            // SDK (1-Developer License)" with count 1 becomes "OCR SDK (1-Runtime
                            // License)". A string without "(" is left unchanged.
                            if (byLicenseType == 3)
                            {
                                int iCountKeywordPos = byLicenseTypeString.IndexOf('(');
                                if (iCountKeywordPos >= 0)
                                {
                                    byLicenseTypeString = byLicenseTypeString.Substring(0, iCountKeywordPos + 1) + byUserCount + "-Runtime License)";
                                }
                            }

                            dataGridViewLicensing.Rows.Add(
                                strSer,
                                byLicenseTypeString,
                                DNT_VERSION,
                                byLicenseString,
                                expireData
                            );

                            break;
                        }
                    case (int)EnumProductFamily.enumPF_DBR:
                        {
                            // The barcode row names the product, then appends in parentheses the
                            // licensed barcode types from the DLL and the count text. With count 5
                            // and license type 0, the count text is " 5-Developer License", which
                            // gives "...(<types> 5-Developer License)".
                            byLicenseTypeString = "DynamsoftBarcodeReader SDK";
                            IntPtr IntPtr2;
                            IntPtr2 = GetProcAddress(m_licModule, "GetLicensedBarcodeTypes");
                            GetLicensedBarcodeTypes funcGetLicensedBarcodeTypes = (GetLicensedBarcodeTypes)Marshal.GetDelegateForFunctionPointer(IntPtr2, typeof(GetLicensedBarcodeTypes));

                            IntPtr pszTypeDescription = IntPtr.Zero;
                            try
                            {
                                // A 64-byte buffer is allocated for the native call, which writes
                                // a NUL-terminated ANSI string that PtrToStringAnsi reads back.
                                pszTypeDescription = Marshal.AllocHGlobal(64);
                                // If the call returns false, the component text stays the bare
                                // product name without parentheses. Any exception is swallowed and
                                // the row is still added.
                                if (funcGetLicensedBarcodeTypes(pszTypeDescription, byProductType))
                                {
                                    String strBarcodeType = Marshal.PtrToStringAnsi(pszTypeDescription);

                                    byLicenseTypeString = byLicenseTypeString + "(" + strBarcodeType;

                                    string strCountType = "";
                                    if (byLicenseType != 3)
                                    {
                                        byte nCountIndex = 0;
                                        switch (byUserCount)
                                        {
                                            case 1:
                                                nCountIndex = 1;
                                                break;
                                            case 5:
                                                nCountIndex = 2;
                                                break;
                                            case 255:
                                                nCountIndex = 3;
                                                break;
                                            default:
                                                nCountIndex = 0;
                                                break;
                                        }

                                        // The description table entry has its parentheses removed,
                                        // since the whole part is already inside the "(" opened
                                        // above. For other counts the number is written directly,
                                        // e.g. "7-Developer License".
                                        strCountType = (nCountIndex == 0) ?
                                            (byUserCount + "-Developer License") : LICTYPECOUNT_DESCRIPTION[nCountIndex].Replace("(", "");
                                        strCountType = strCountType.Replace(")", "");
                                    }
                                    else
                                    {
                                        strCountType = byUserCount + "-Runtime License";
                                    }

                                    byLicenseTypeString = byLicenseTypeString + strCountType + ")";
                                }
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                // Runs on every path, so the 64-byte buffer is released even when
                                // the native call or the string read throws.
                                if (pszTypeDescription != IntPtr.Zero)
                                {
                                    Marshal.FreeHGlobal(pszTypeDescription);
                                }
                            }


                            dataGridViewLicensing.Rows.Add(
                               strSer,
                               byLicenseTypeString,
                               DBR_VERSION,
                               byLicenseString,
                               expireData
                             );
                            break;
                        }
                    // Unknown product families add no row; btnAddSerialNumber_Click then treats
                    // the key as not added.
                    default:
                        return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads the DLL if needed and fetches the stored keys as a native buffer of records 33
        /// bytes apart. The first 32 bytes of each record are decoded as UTF-8 and passed to
        /// InsertSerialNoToList. A null buffer or any exception disables Add and Delete and shows
        /// an error; success enables them.
        /// </summary>
        private void ReadAllSerialNosToList()
        {
            IntPtr pSerBuffer = IntPtr.Zero;
            bool bSuccess = false;
            try
            {
                if (m_licModule == IntPtr.Zero)
                {
                    m_licModule = LoadLibrary(rootPath + @"Documentation\res\" + strLicenseManagerDllName);
                }
                IntPtr m_IntPtr = GetProcAddress(m_licModule, "ReadDotNetTwainAllSerialNos");
                ReadAllSerialNos funcReadAllSerialNos = (ReadAllSerialNos)Marshal.GetDelegateForFunctionPointer(m_IntPtr, typeof(ReadAllSerialNos));

                int iSerialCount = -1;

                pSerBuffer = funcReadAllSerialNos(m_enumSoftwareType, out iSerialCount);

                if (pSerBuffer != IntPtr.Zero)
                {
                    if (iSerialCount > 0)
                    {
                        byte[] bBuffer = new byte[32];
                        for (int i = 0; i < iSerialCount; ++i)
                        {
                            // The stride is 33 bytes, and only the first 32 of each record are
                            // copied, so the third key (i = 2) starts at offset 66.
                            Marshal.Copy(new IntPtr(pSerBuffer.ToInt64() + i * 33), bBuffer, 0, 32);
                            String strSer = System.Text.Encoding.UTF8.GetString(bBuffer, 0, bBuffer.Length);
                            InsertSerialNoToList(strSer);
                        }
                    }

                    // Success means only that the buffer pointer was non-null. A count of 0 still
                    // enables editing with an empty grid.
                    bSuccess = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (pSerBuffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pSerBuffer);
                }

                // Add and Delete follow the read result. Copy stays enabled either way, because it
                // only reads rows already in the grid.
                if (!bSuccess)
                {
                    DisableModifyLicenseNos();
                    MessageBox.Show("Read license keys failed, please restart Dynamic .NET TWAIN SDK as an administrator.", "Dynamic .NET TWAIN SDK", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    EnableModifyLicenseNos();
                }
            }
        }

        /// <summary>
        /// Called when the stored keys could not be read, so the list cannot be changed and saved
        /// over the stored keys.
        /// </summary>
        private void DisableModifyLicenseNos()
        {
            btnAddSerialNumber.Enabled = false;
            btnDeleteSerialNumber.Enabled = false;
        }

        private void EnableModifyLicenseNos()
        {
            btnAddSerialNumber.Enabled = true;
            btnDeleteSerialNumber.Enabled = true;
        }

        /// <summary>
        /// Disposes the container that owns the two context menus, then lets the base Form dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and nests every control; InitUI later replaces most of the positions, sizes and
        /// fonts set here. It sets the How-to-Use radio Tags 0 to 5 that index aryStrHowToUse, and
        /// wires the three action labels to the shared btn_ image handlers and their click actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoGuideMainForm));
            this.contextMenuStripVs = new ContextMenuStrip(this.components);
            this.contextMenuStripNet = new ContextMenuStrip(this.components);
            this.pbxBanner = new PictureBox();
            this.pbxBanner_1 = new PictureBox();
            this.tabControlEx = new TabControlEx();
            this.tabPageHowToUse = new TabPage();
            this.rtbHowToUse = new WebBrowser();
            this.tabPageDemoGuide = new TabPage();
            this.panel1 = new Panel();
            this.tvSamples = new TreeViewEx();
            this.lbSample = new Label();
            this.panelContent = new Panel();
            this.tbNotes = new TextBox();
            this.pbxDemoSnapping = new PictureBox();
            this.runexe = new Label();
            this.openfolder = new Label();
            this.openvs = new Label();
            this.rbCSharp = new RadioButton();
            this.rbVB = new RadioButton();
            this.lbLanguage = new Label();
            this.lbRow = new Label();
            this.lbCol = new Label();
            this.tabPageDocuments = new TabPage();
            this.rtbDocuments = new WebBrowser();
            this.tabPageLicensing = new TabPage();
            this.dataGridViewLicensing = new DataGridView();
            this.dgvtbcSerialNumber = new DataGridViewTextBoxColumn();
            this.dgvtbcComponent = new DataGridViewTextBoxColumn();
            this.dgvtbcVersion = new DataGridViewTextBoxColumn();
            this.dgvtbcTrial = new DataGridViewTextBoxColumn();
            this.dgvtbcExpirationDate = new DataGridViewTextBoxColumn();
            this.lbSerialNumberNote = new Label();
            this.lbSerialNumbers = new Label();
            this.btnAddSerialNumber = new Button();
            this.btnDeleteSerialNumber = new Button();
            this.btnCopySerialNumber = new Button();
            this.tabPageAbout = new TabPage();
            this.rtbAbout = new WebBrowser();
            this.splitContainer1 = new SplitContainer();
            this.splitContainerLicensing = new SplitContainer();
            this.splitContainerHowToUse = new SplitContainer();
            this.lbSeparator = new Label();
            this.lbCategoryForHTU = new Label();
            this.rbDNTForHTU = new RadioButton();
            this.rbDBRForHTU = new RadioButton();
            this.rbPRForHTU = new RadioButton();
            this.rbOCRForHTU = new RadioButton();
            this.rbDBGForHTU = new RadioButton();
            this.rbWebcamForHTU = new RadioButton();
            this.panelSerialNumberNote = new Panel();
            this.panelSerialNumberNoteBorder = new Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainerLicensing.Panel1.SuspendLayout();
            this.splitContainerLicensing.Panel2.SuspendLayout();
            this.splitContainerLicensing.SuspendLayout();
            this.splitContainerHowToUse.Panel1.SuspendLayout();
            this.splitContainerHowToUse.Panel2.SuspendLayout();
            this.splitContainerHowToUse.SuspendLayout();
            this.panelSerialNumberNote.SuspendLayout();
            this.panelSerialNumberNoteBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner_1)).BeginInit();
            this.tabControlEx.SuspendLayout();
            this.tabPageHowToUse.SuspendLayout();
            this.tabPageDemoGuide.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).BeginInit();
            this.tabPageDocuments.SuspendLayout();
            this.tabPageLicensing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicensing)).BeginInit();
            this.tabPageAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripVs
            // 
            this.contextMenuStripVs.BackColor = SystemColors.Control;
            this.contextMenuStripVs.Name = "contextMenuStrip";
            this.contextMenuStripVs.Size = new Size(61, 4);
            // 
            // contextMenuStripNet
            // 
            this.contextMenuStripNet.Name = "contextMenuStripNet";
            this.contextMenuStripNet.Size = new Size(61, 4);
            // 
            // pbxBanner
            // 
            this.pbxBanner.BackgroundImage = Properties.Resources.banner;
            this.pbxBanner.Margin = new Padding(0);
            this.pbxBanner.Name = "pbxBanner";
            this.pbxBanner.Dock = DockStyle.Fill;
            this.pbxBanner.TabStop = false;
            // 
            // pbxBanner_1
            // 
            this.pbxBanner_1.BackgroundImage = Properties.Resources.banner_1;
            this.pbxBanner_1.Location = new Point(0, 0);
            this.pbxBanner_1.Margin = new Padding(0);
            this.pbxBanner_1.Name = "pbxBanner_1";
            this.pbxBanner_1.TabStop = false;
            this.pbxBanner_1.Size = new Size(278, 80);
            this.pbxBanner_1.MouseLeave += new EventHandler(this.pbxBanner_MouseLeave);
            this.pbxBanner_1.MouseMove += new MouseEventHandler(this.pbxBanner_MouseMove);
            this.pbxBanner_1.MouseClick += new MouseEventHandler(this.pbxBanner_MouseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pbxBanner_1);
            this.splitContainer1.Panel1.Controls.Add(this.pbxBanner);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlEx);
            // 
            // tabControlEx
            // 
            this.tabControlEx.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabControlEx.BaseColor = Color.White;
            this.tabControlEx.BorderColor = Color.FromArgb(209, 209, 209);
            this.tabControlEx.Controls.Add(this.tabPageHowToUse);
            this.tabControlEx.Controls.Add(this.tabPageDemoGuide);
            this.tabControlEx.Controls.Add(this.tabPageDocuments);
            this.tabControlEx.Controls.Add(this.tabPageLicensing);
            this.tabControlEx.Controls.Add(this.tabPageAbout);
            this.tabControlEx.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControlEx.Location = new Point(0, 0);
            this.tabControlEx.Margin = new Padding(0);
            this.tabControlEx.Name = "tabControlEx";
            this.tabControlEx.Padding = new Point(30, 8);
            this.tabControlEx.SelectedIndex = 0;
            this.tabControlEx.Size = new Size(200, 100);
            this.tabControlEx.TabIndex = 0;
            // 
            // tabPageHowToUse
            // 
            this.tabPageHowToUse.BackColor = Color.White;
            this.tabPageHowToUse.Controls.Add(this.splitContainerHowToUse);
            this.tabPageHowToUse.ForeColor = Color.Black;
            this.tabPageHowToUse.Location = new Point(4, 36);
            this.tabPageHowToUse.Margin = new Padding(0);
            this.tabPageHowToUse.Name = "tabPageHowToUse";
            this.tabPageHowToUse.Size = new Size(192, 60);
            this.tabPageHowToUse.TabIndex = 0;
            this.tabPageHowToUse.Text = "How to Use";
            this.tabPageHowToUse.UseVisualStyleBackColor = true;
            // 
            // splitContainerHowToUse
            // 
            this.splitContainerHowToUse.Dock = DockStyle.Fill;
            this.splitContainerHowToUse.Location = new Point(0, 0);
            this.splitContainerHowToUse.Name = "splitContainerHowToUse";
            this.splitContainerHowToUse.Orientation = Orientation.Horizontal;
            this.splitContainerHowToUse.Panel1.Controls.Add(this.lbCategoryForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbDNTForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbWebcamForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbPRForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbDBRForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbDBGForHTU);
            this.splitContainerHowToUse.Panel1.Controls.Add(this.rbOCRForHTU);
            this.splitContainerHowToUse.Panel2.Controls.Add(this.rtbHowToUse);
            // 
            // lbCategoryForHTU
            // 
            this.lbCategoryForHTU.Location = new Point(0, 0);
            this.lbCategoryForHTU.Name = "lbCategoryForHTU";
            this.lbCategoryForHTU.Size = new Size(100, 23);
            this.lbCategoryForHTU.TabIndex = 0;
            this.lbCategoryForHTU.Text = "Module :";
            // 
            // rbDNTForHTU
            // 
            this.rbDNTForHTU.Location = new Point(0, 0);
            this.rbDNTForHTU.Name = "rbDNTForHTU";
            this.rbDNTForHTU.Size = new Size(104, 24);
            this.rbDNTForHTU.TabIndex = 1;
            this.rbDNTForHTU.Tag = 0;
            this.rbDNTForHTU.Text = "Dynamic .NET TWAIN";
            // 
            // rbWebcamForHTU
            // 
            this.rbWebcamForHTU.Location = new Point(0, 0);
            this.rbWebcamForHTU.Name = "rbWebcamForHTU";
            this.rbWebcamForHTU.Size = new Size(104, 24);
            this.rbWebcamForHTU.TabIndex = 2;
            this.rbWebcamForHTU.Tag = 5;
            this.rbWebcamForHTU.Text = "Webcam";
            // 
            // rbDBRForHTU
            // 
            this.rbDBRForHTU.Location = new Point(0, 0);
            this.rbDBRForHTU.Name = "rbDBRForHTU";
            this.rbDBRForHTU.Size = new Size(104, 24);
            this.rbDBRForHTU.TabIndex = 3;
            this.rbDBRForHTU.Tag = 1;
            this.rbDBRForHTU.Text = "Barcode Reader";
            // 
            // rbPRForHTU
            // 
            this.rbPRForHTU.Location = new Point(0, 0);
            this.rbPRForHTU.Name = "rbPRForHTU";
            this.rbPRForHTU.Size = new Size(104, 24);
            this.rbPRForHTU.TabIndex = 4;
            this.rbPRForHTU.Tag = 2;
            this.rbPRForHTU.Text = "PDF Rasterizer";
            // 
            // rbOCRForHTU
            // 
            this.rbOCRForHTU.Location = new Point(0, 0);
            this.rbOCRForHTU.Name = "rbOCRForHTU";
            this.rbOCRForHTU.Size = new Size(104, 24);
            this.rbOCRForHTU.TabIndex = 5;
            this.rbOCRForHTU.Tag = 3;
            this.rbOCRForHTU.Text = "OCR";
            // 
            // rbDBGForHTU
            // 
            this.rbDBGForHTU.Location = new Point(0, 0);
            this.rbDBGForHTU.Name = "rbDBGForHTU";
            this.rbDBGForHTU.Size = new Size(104, 24);
            this.rbDBGForHTU.TabIndex = 6;
            this.rbDBGForHTU.Tag = 4;
            this.rbDBGForHTU.Text = "Barcode Generator";
            // 
            // rtbHowToUse
            // 
            this.rtbHowToUse.Location = new Point(0, 0);
            this.rtbHowToUse.Name = "rtbHowToUse";
            this.rtbHowToUse.Size = new Size(250, 250);
            this.rtbHowToUse.TabIndex = 0;
            // 
            // tabPageDemoGuide
            // 
            this.tabPageDemoGuide.BackColor = Color.White;
            this.tabPageDemoGuide.Controls.Add(this.panel1);
            this.tabPageDemoGuide.Controls.Add(this.panelContent);
            this.tabPageDemoGuide.Controls.Add(this.runexe);
            this.tabPageDemoGuide.Controls.Add(this.openfolder);
            this.tabPageDemoGuide.Controls.Add(this.openvs);
            this.tabPageDemoGuide.Controls.Add(this.rbCSharp);
            this.tabPageDemoGuide.Controls.Add(this.rbVB);
            this.tabPageDemoGuide.Controls.Add(this.lbLanguage);
            this.tabPageDemoGuide.Controls.Add(this.lbRow);
            this.tabPageDemoGuide.Controls.Add(this.lbCol);
            this.tabPageDemoGuide.ForeColor = Color.White;
            this.tabPageDemoGuide.Location = new Point(4, 36);
            this.tabPageDemoGuide.Margin = new Padding(0);
            this.tabPageDemoGuide.Name = "tabPageDemoGuide";
            this.tabPageDemoGuide.Size = new Size(192, 60);
            this.tabPageDemoGuide.TabIndex = 1;
            this.tabPageDemoGuide.Text = "Samples";
            this.tabPageDemoGuide.UseVisualStyleBackColor = true;
            this.tabPageDemoGuide.Click += new EventHandler(this.tabPageDemoGuide_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(204, 204, 204);
            this.panel1.Controls.Add(this.tvSamples);
            this.panel1.Controls.Add(this.lbSample);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(200, 100);
            this.panel1.TabIndex = 1;
            // 
            // tvSamples
            // 
            this.tvSamples.BorderStyle = BorderStyle.None;
            this.tvSamples.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.tvSamples.Location = new Point(0, 0);
            this.tvSamples.Name = "tvSamples";
            this.tvSamples.Size = new Size(121, 97);
            this.tvSamples.TabIndex = 1;
            // 
            // lbSample
            // 
            this.lbSample.BackColor = Color.Black;
            this.lbSample.Image = ((Image)(resources.GetObject("lbSample.Image")));
            this.lbSample.Location = new Point(0, 0);
            this.lbSample.Margin = new Padding(0);
            this.lbSample.Name = "lbSample";
            this.lbSample.Size = new Size(100, 23);
            this.lbSample.TabIndex = 35;
            this.lbSample.Text = "   Samples";
            this.lbSample.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = Color.FromArgb(240, 240, 240);
            this.panelContent.Controls.Add(this.tbNotes);
            this.panelContent.Controls.Add(this.pbxDemoSnapping);
            this.panelContent.Controls.Add(this.lbSeparator);
            this.panelContent.Location = new Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(200, 100);
            this.panelContent.TabIndex = 34;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = Color.FromArgb(240, 240, 240);
            this.tbNotes.BorderStyle = BorderStyle.None;
            this.tbNotes.Cursor = Cursors.Default;
            this.tbNotes.Location = new Point(0, 0);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(100, 18);
            this.tbNotes.TabIndex = 6;
            this.tbNotes.TabStop = false;
            // 
            // pbxDemoSnapping
            // 
            this.pbxDemoSnapping.Image = Properties.Resources.DotNETTWAINDemo;
            this.pbxDemoSnapping.Location = new Point(0, 0);
            this.pbxDemoSnapping.Name = "pbxDemoSnapping";
            this.pbxDemoSnapping.Size = new Size(100, 50);
            this.pbxDemoSnapping.TabIndex = 0;
            this.pbxDemoSnapping.TabStop = false;
            // 
            // runexe
            // 
            this.runexe.BackColor = Color.Transparent;
            this.runexe.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.runexe.Image = Properties.Resources.runexe_normal;
            this.runexe.Location = new Point(0, 0);
            this.runexe.Margin = new Padding(0);
            this.runexe.Name = "runexe";
            this.runexe.Size = new Size(100, 23);
            this.runexe.TabIndex = 32;
            this.runexe.TextAlign = ContentAlignment.MiddleCenter;
            this.runexe.MouseLeave += new EventHandler(this.btn_MouseLeave);
            this.runexe.Click += new EventHandler(this.runexe_Click);
            this.runexe.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.runexe.MouseHover += new EventHandler(this.btn_MouseHover);
            this.runexe.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            this.runexe.MouseEnter += new EventHandler(this.btn_MouseEnter);
            // 
            // openfolder
            // 
            this.openfolder.BackColor = Color.Transparent;
            this.openfolder.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.openfolder.Image = Properties.Resources.openfolder_normal;
            this.openfolder.Location = new Point(0, 0);
            this.openfolder.Margin = new Padding(0);
            this.openfolder.Name = "openfolder";
            this.openfolder.Size = new Size(100, 23);
            this.openfolder.TabIndex = 31;
            this.openfolder.TextAlign = ContentAlignment.MiddleCenter;
            this.openfolder.MouseLeave += new EventHandler(this.btn_MouseLeave);
            this.openfolder.Click += new EventHandler(this.openfolder_Click);
            this.openfolder.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.openfolder.MouseHover += new EventHandler(this.btn_MouseHover);
            this.openfolder.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            this.openfolder.MouseEnter += new EventHandler(this.btn_MouseEnter);
            // 
            // openvs
            // 
            this.openvs.BackColor = Color.Transparent;
            this.openvs.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.openvs.Image = Properties.Resources.openvs_normal;
            this.openvs.Location = new Point(0, 0);
            this.openvs.Margin = new Padding(0);
            this.openvs.Name = "openvs";
            this.openvs.Size = new Size(100, 23);
            this.openvs.TabIndex = 30;
            this.openvs.TextAlign = ContentAlignment.MiddleCenter;
            this.openvs.MouseLeave += new EventHandler(this.btn_MouseLeave);
            this.openvs.Click += new EventHandler(this.openvs_Click);
            this.openvs.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.openvs.MouseHover += new EventHandler(this.btn_MouseHover);
            this.openvs.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            this.openvs.MouseEnter += new EventHandler(this.btn_MouseEnter);
            // 
            // rbCSharp
            // 
            this.rbCSharp.Location = new Point(0, 0);
            this.rbCSharp.Name = "rbCSharp";
            this.rbCSharp.Size = new Size(104, 24);
            this.rbCSharp.TabIndex = 3;
            this.rbCSharp.Text = "C#";
            this.rbCSharp.CheckedChanged += new EventHandler(this.rbLanguage_CheckedChanged);
            // 
            // rbVB
            // 
            this.rbVB.Location = new Point(0, 0);
            this.rbVB.Name = "rbVB";
            this.rbVB.Size = new Size(104, 24);
            this.rbVB.TabIndex = 3;
            this.rbVB.Text = "VB.NET";
            this.rbVB.CheckedChanged += new EventHandler(this.rbLanguage_CheckedChanged);
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbLanguage.Location = new Point(-3, -3);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new Size(76, 17);
            this.lbLanguage.TabIndex = 2;
            this.lbLanguage.Text = "Language :";
            // 
            // lbRow
            // 
            this.lbRow.BackColor = Color.FromArgb(204, 204, 204);
            this.lbRow.Location = new Point(0, 0);
            this.lbRow.Name = "lbRow";
            this.lbRow.Size = new Size(100, 23);
            this.lbRow.TabIndex = 1;
            // 
            // lbCol
            // 
            this.lbCol.BackColor = Color.FromArgb(204, 204, 204);
            this.lbCol.Location = new Point(0, 0);
            this.lbCol.Name = "lbCol";
            this.lbCol.Size = new Size(100, 23);
            this.lbCol.TabIndex = 0;
            // 
            // tabPageDocuments
            // 
            this.tabPageDocuments.BackColor = Color.White;
            this.tabPageDocuments.Controls.Add(this.rtbDocuments);
            this.tabPageDocuments.ForeColor = Color.White;
            this.tabPageDocuments.Location = new Point(4, 36);
            this.tabPageDocuments.Margin = new Padding(0);
            this.tabPageDocuments.Name = "tabPageDocuments";
            this.tabPageDocuments.Size = new Size(192, 60);
            this.tabPageDocuments.TabIndex = 2;
            this.tabPageDocuments.Text = "Documents";
            this.tabPageDocuments.UseVisualStyleBackColor = true;
            // 
            // rtbDocuments
            // 
            this.rtbDocuments.Location = new Point(0, 0);
            this.rtbDocuments.Name = "rtbDocuments";
            this.rtbDocuments.Size = new Size(250, 250);
            this.rtbDocuments.TabIndex = 0;
            // 
            // tabPageLicensing
            // 
            this.tabPageLicensing.BackColor = Color.White;
            this.tabPageLicensing.Controls.Add(this.splitContainerLicensing);
            this.tabPageLicensing.ForeColor = Color.White;
            this.tabPageLicensing.Location = new Point(4, 36);
            this.tabPageLicensing.Margin = new Padding(0);
            this.tabPageLicensing.Name = "tabPageLicensing";
            this.tabPageLicensing.Size = new Size(192, 60);
            this.tabPageLicensing.TabIndex = 4;
            this.tabPageLicensing.Text = "License Key";
            this.tabPageLicensing.UseVisualStyleBackColor = true;
            // 
            // dataGridViewLicensing
            // 
            this.dataGridViewLicensing.AllowUserToAddRows = false;
            this.dataGridViewLicensing.AllowUserToDeleteRows = false;
            this.dataGridViewLicensing.AllowUserToResizeRows = false;
            this.dataGridViewLicensing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLicensing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLicensing.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvtbcSerialNumber,
            this.dgvtbcComponent,
            this.dgvtbcVersion,
            this.dgvtbcTrial,
            this.dgvtbcExpirationDate});
            this.dataGridViewLicensing.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dataGridViewLicensing.Location = new Point(0, 63);
            this.dataGridViewLicensing.Name = "dataGridViewLicensing";
            this.dataGridViewLicensing.RowHeadersVisible = false;
            this.dataGridViewLicensing.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLicensing.Size = new Size(192, 457);
            this.dataGridViewLicensing.TabIndex = 2;
            // 
            // dgvtbcSerialNumber
            // 
            this.dgvtbcSerialNumber.HeaderText = "License Key";
            this.dgvtbcSerialNumber.Name = "dgvtbcSerialNumber";
            this.dgvtbcSerialNumber.ReadOnly = true;
            // 
            // dgvtbcComponent
            // 
            this.dgvtbcComponent.HeaderText = "Component";
            this.dgvtbcComponent.Name = "dgvtbcComponent";
            this.dgvtbcComponent.ReadOnly = true;
            // 
            // dgvtbcVersion
            // 
            this.dgvtbcVersion.HeaderText = "Version";
            this.dgvtbcVersion.Name = "dgvtbcVersion";
            this.dgvtbcVersion.ReadOnly = true;
            // 
            // dgvtbcTrial
            // 
            this.dgvtbcTrial.HeaderText = "Trial/Full";
            this.dgvtbcTrial.Name = "dgvtbcTrial";
            this.dgvtbcTrial.ReadOnly = true;
            // 
            // dgvtbcExpirationDate
            // 
            this.dgvtbcExpirationDate.HeaderText = "Expiration Date";
            this.dgvtbcExpirationDate.Name = "dgvtbcExpirationDate";
            this.dgvtbcExpirationDate.ReadOnly = true;
            // 
            // panelSerialNumberNoteBorder
            // 
            this.panelSerialNumberNoteBorder.Name = "panelSerialNumberNoteBorder";
            this.panelSerialNumberNoteBorder.BorderStyle = BorderStyle.None;
            this.panelSerialNumberNoteBorder.BackColor = Color.FromArgb(255, 252, 230, 209);
            this.panelSerialNumberNoteBorder.Controls.Add(this.panelSerialNumberNote);
            // 
            // panelSerialNumberNote
            // 
            this.panelSerialNumberNote.Name = "panelSerialNumberNote";
            this.panelSerialNumberNote.BorderStyle = BorderStyle.None;
            this.panelSerialNumberNote.BackColor = Color.FromArgb(255, 255, 243, 231);
            this.panelSerialNumberNote.Controls.Add(this.lbSerialNumberNote);
            // 
            // lbSerialNumberNote
            // 
            this.lbSerialNumberNote.AutoSize = true;
            this.lbSerialNumberNote.Font = new Font("Arial", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbSerialNumberNote.ForeColor = Color.Red;
            this.lbSerialNumberNote.Location = new Point(5, 5);
            this.lbSerialNumberNote.Name = "lbSerialNumberNote";
            this.lbSerialNumberNote.Size = new Size(623, 32);
            this.lbSerialNumberNote.TabIndex = 3;
            this.lbSerialNumberNote.Text = "Note: You must set the license keys in source code like this: dynamicDotNetTwain.LicenseKeys = \"xxx;yyy\".\r\nPlease separate multiple license keys with semi-colon (i.e. \";\")";
            this.lbSerialNumberNote.ForeColor = Color.FromArgb(255, 212, 143, 90);
            // 
            // lbSerialNumbers
            // 
            this.lbSerialNumbers.AutoSize = true;
            this.lbSerialNumbers.Font = new Font("Arial", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSerialNumbers.Location = new Point(20, 75);
            this.lbSerialNumbers.Name = "lbSerialNumbers";
            this.lbSerialNumbers.Size = new Size(91, 16);
            this.lbSerialNumbers.TabIndex = 3;
            this.lbSerialNumbers.Text = "License Keys:";
            // 
            // btnAddSerialNumber
            // 
            this.btnAddSerialNumber.BackColor = SystemColors.Control;
            this.btnAddSerialNumber.Font = new Font("Arial", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSerialNumber.Location = new Point(170, 75);
            this.btnAddSerialNumber.Name = "btnAddSerialNumber";
            this.btnAddSerialNumber.Size = new Size(75, 23);
            this.btnAddSerialNumber.TabIndex = 4;
            this.btnAddSerialNumber.Text = "Add";
            this.btnAddSerialNumber.UseVisualStyleBackColor = true;
            this.btnAddSerialNumber.Click += new EventHandler(this.btnAddSerialNumber_Click);
            // 
            // btnDeleteSerialNumber
            // 
            this.btnDeleteSerialNumber.BackColor = SystemColors.Control;
            this.btnDeleteSerialNumber.Font = new Font("Arial", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteSerialNumber.Location = new Point(300, 75);
            this.btnDeleteSerialNumber.Name = "btnDeleteSerialNumber";
            this.btnDeleteSerialNumber.Size = new Size(75, 23);
            this.btnDeleteSerialNumber.TabIndex = 5;
            this.btnDeleteSerialNumber.Text = "Delete";
            this.btnDeleteSerialNumber.UseVisualStyleBackColor = true;
            this.btnDeleteSerialNumber.Click += new EventHandler(this.btnDeleteSerialNumber_Click);
            // 
            // btnCopySerialNumber
            // 
            this.btnCopySerialNumber.BackColor = SystemColors.Control;
            this.btnCopySerialNumber.Font = new Font("Arial", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCopySerialNumber.Location = new Point(430, 75);
            this.btnCopySerialNumber.Name = "btnCopySerialNumber";
            this.btnCopySerialNumber.Size = new Size(75, 23);
            this.btnCopySerialNumber.TabIndex = 5;
            this.btnCopySerialNumber.Text = "Copy";
            this.btnCopySerialNumber.UseVisualStyleBackColor = true;
            this.btnCopySerialNumber.Click += new EventHandler(this.btnCopySerialNumber_Click);
            // 
            // splitContainerLicensing
            // 
            this.splitContainerLicensing.Dock = DockStyle.Fill;
            this.splitContainerLicensing.Location = new Point(0, 0);
            this.splitContainerLicensing.Name = "splitContainerLicensing";
            this.splitContainerLicensing.Orientation = Orientation.Horizontal;
            this.splitContainerLicensing.Panel1.Controls.Add(this.panelSerialNumberNoteBorder);
            this.splitContainerLicensing.Panel1.Controls.Add(this.lbSerialNumbers);
            this.splitContainerLicensing.Panel1.Controls.Add(this.btnAddSerialNumber);
            this.splitContainerLicensing.Panel1.Controls.Add(this.btnDeleteSerialNumber);
            this.splitContainerLicensing.Panel1.Controls.Add(this.btnCopySerialNumber);
            this.splitContainerLicensing.Panel2.Controls.Add(this.dataGridViewLicensing);
            this.splitContainerLicensing.Size = new Size(850, 562);
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.BackColor = Color.White;
            this.tabPageAbout.Controls.Add(this.rtbAbout);
            this.tabPageAbout.ForeColor = Color.White;
            this.tabPageAbout.Location = new Point(4, 36);
            this.tabPageAbout.Margin = new Padding(0);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Size = new Size(192, 60);
            this.tabPageAbout.TabIndex = 5;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // rtbAbout
            // 
            this.rtbAbout.Location = new Point(0, 0);
            this.rtbAbout.Name = "rtbAbout";
            this.rtbAbout.Size = new Size(250, 250);
            this.rtbAbout.TabIndex = 0;
            // 
            // DemoGuideMainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new Size(869, 761);
            this.Controls.Add(this.splitContainer1);
            this.ForeColor = Color.FromArgb(55, 55, 55);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DemoGuideMainForm";
            this.Text = "Dynamic .NET TWAIN SDK";
            this.Load += new EventHandler(this.DemoGuideMainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner_1)).EndInit();
            this.tabControlEx.ResumeLayout(false);
            this.tabPageHowToUse.ResumeLayout(false);
            this.tabPageDemoGuide.ResumeLayout(false);
            this.tabPageDemoGuide.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).EndInit();
            this.tabPageDocuments.ResumeLayout(false);
            this.tabPageLicensing.ResumeLayout(false);
            this.tabPageLicensing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLicensing)).EndInit();
            this.tabPageAbout.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerLicensing.Panel1.ResumeLayout(false);
            this.splitContainerLicensing.Panel2.ResumeLayout(false);
            this.splitContainerLicensing.ResumeLayout(false);
            this.splitContainerHowToUse.Panel1.ResumeLayout(false);
            this.splitContainerHowToUse.Panel2.ResumeLayout(false);
            this.splitContainerHowToUse.ResumeLayout(false);
            this.panelSerialNumberNote.ResumeLayout();
            this.panelSerialNumberNoteBorder.ResumeLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
