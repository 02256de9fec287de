/*
 * Loads an image file chosen by the user into a Dynamsoft TWAIN WPF viewer, reads barcodes from it
 * and lists each result in a rich text box. The constructor configures the viewer once, and an
 * image must be loaded before recognising. A failed read shows its message and keeps the earlier
 * output.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using Dynamsoft.DotNet.TWAIN.Wpf;
using Dynamsoft.DotNet.TWAIN.Enums.Barcode;
using Dynamsoft.DotNet.TWAIN.Barcode;
using System.Windows.Documents;
using System.Windows.Media;

namespace BarcodeDemo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            dynamicDotNetTwain.LicenseKeys = "YOUR_LICENSE_KEY";
            string dir = Environment.CurrentDirectory;
            // The barcode library folder is found by cutting the working directory at its last
            // "\bin" and adding "\lib\", so running from C:\demo\bin\Debug looks in C:\demo\lib\.
            dynamicDotNetTwain.BarcodeDllPath = dir.Substring(0, dir.LastIndexOf("\\bin")) + "\\lib\\";
            dynamicDotNetTwain.SetViewMode(1, 1);
            dynamicDotNetTwain.IfThrowException = true;
        }

        private void btnLoadImage_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            // ShowDialog returns false when the dialog is cancelled, so nothing is loaded then.
            if (openFileDialog.ShowDialog().Value == true)
                this.dynamicDotNetTwain.LoadImage(openFileDialog.FileName); //load image
        }

        private void btnRecognize_Click(object sender, RoutedEventArgs e)
        {
            // Only the image currently shown in the viewer is read, for every barcode type.
            // IfThrowException is set, so a refused read (no image loaded, no valid licence) throws.
            Result[] results;
            try
            {
                results = dynamicDotNetTwain.ReadBarcode(dynamicDotNetTwain.CurrentImageIndexInBuffer, BarcodeFormat.All);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Barcode Demo");
                return;
            }

            // Cleared only after a successful read, so a failed read keeps the previous list,
            // while a null or empty result leaves the box blank.
            rtbOutput.Document.Blocks.Clear();
            if (results != null)
            {
                for (int i = 0; i < results.Length; i++)
                {
                    var bResult = results[i];

                    Run index = new Run("Result " + (i + 1) + " ");
                    index.Foreground = new SolidColorBrush(Colors.Green);
                    index.FontStyle = FontStyles.Oblique;
                    // Each barcode gets one paragraph, with its green label numbered from 1 and
                    // its format and text appended on the same line.
                    Paragraph p = new Paragraph(index);
                    rtbOutput.Document.Blocks.Add(p);

                    Run format = new Run("Barcode Format: ");
                    format.Foreground = new SolidColorBrush(Colors.Blue);
                    format.FontStyle = FontStyles.Oblique;
                    Run format_txt = new Run(bResult.BarcodeFormat.ToString() + "   ");
                    p.Inlines.Add(format);
                    p.Inlines.Add(format_txt);

                    Run text = new Run("Barcode Text: ");
                    text.Foreground = new SolidColorBrush(Colors.Blue);
                    text.FontStyle = System.Windows.FontStyles.Oblique;
                    Run text_txt = new Run(bResult.Text);
                    p.Inlines.Add(text);
                    p.Inlines.Add(text_txt);
                }
            }
        }
    }
}
