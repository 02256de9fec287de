namespace DotNetTWAINSDK
{
    /// <summary>
    /// The sample guide's data. Rows are read by column: Languages [0] code, [1] label and [2]
    /// sample folder; Catagory [0] key, [1] display name and [2] position in the tree;
    /// Visualstudios [0] registry subkey, [1] menu text, [2] project file suffix, [3] icon
    /// resource name and [4] install dir, filled from the registry; Frameworks [0] NDP subkey,
    /// [1] menu text and [2] folder of built samples under SampleRoot.
    /// </summary>
    public class Parameter
    {
        public string[][] Languages = new string[][]
        {
            new string[] { "csharp", "C#", "CSharp" },
            new string[] { "vb", "VB.NET", "VB" }
        };

        public string[][] Catagory = new string[][]
        {
            new string[] { "scanning", "Scanning", "0" },
            new string[] { "barcode", "Barcode", "1" }
        };

        public string[][] Visualstudios = new string[][]
        {
            new string[] { "8.0", "Visual Studio 2005", "_2005", "VS2005", "" },
            new string[] { "9.0", "Visual Studio 2008", "_2008", "VS2008", "" },
            new string[] { "10.0", "Visual Studio 2010", "_2010", "VS2010", "" },
            new string[] { "11.0", "Visual Studio 2012", "_2012", "VS2012", "" }
        };

        public string[][] Frameworks = new string[][]
        {
            new string[] { "v2.0.50727", ".NET Framework 2.0", "Framework2.0" },
            new string[] { "v4", ".NET Framework 4", "Framework4.0" }
        };

        public string SampleRoot = "Samples";

        public Project[] Projects = new Project[]
        {
            new Project
            {
                ShowName = "Scanning Demo",
                Catagorys = 0,
                SupportLanguages = new bool[] { true, true },
                File = "DotNETTWAINDemo.sln",
                Folder = "DotNETTWAINDemo",
                ExePath = "DotNETTWAINDemo.exe",
                Description = "Acquires images from a TWAIN scanner, shows them in the viewer and saves them as BMP, JPEG, PNG, TIFF or PDF.",
                Frameworks = new bool[] { true, true }
            },
            new Project
            {
                ShowName = "Barcode Demo",
                Catagorys = 1,
                SupportLanguages = new bool[] { true, false },
                File = "BarcodeDemo.sln",
                Folder = "BarcodeDemo",
                ExePath = "BarcodeDemo.exe",
                Description = "A WPF sample: loads an image into the viewer and lists the barcodes read from it with their format and text.",
                Frameworks = new bool[] { false, true }
            }
        };
    }

    /// <summary>
    /// One sample: Catagorys indexes Parameter.Catagory, SupportLanguages and Frameworks follow
    /// the rows of Languages and Frameworks; Frameworks[0] false marks a WPF sample.
    /// </summary>
    public class Project
    {
        public string ShowName;
        public int Catagorys;
        public bool[] SupportLanguages;
        public string File;
        public string Folder;
        public string ExePath;
        public string Description;
        public bool[] Frameworks;
    }
}
