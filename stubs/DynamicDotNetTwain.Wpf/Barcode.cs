// Stand-in for the barcode types of the vendor's viewer control that 003's MainWindow uses.
namespace Dynamsoft.DotNet.TWAIN.Enums.Barcode
{
    public enum BarcodeFormat
    {
        All
    }
}

namespace Dynamsoft.DotNet.TWAIN.Barcode
{
    using Dynamsoft.DotNet.TWAIN.Enums.Barcode;

    /// <summary>
    /// One barcode read from an image: its format and its text.
    /// </summary>
    public class Result
    {
        public BarcodeFormat BarcodeFormat { get; set; }

        public string Text { get; set; }
    }
}
