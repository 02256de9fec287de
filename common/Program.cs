using System;
using System.Windows.Forms;

namespace DotNetTWAINSDK
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the sample guide.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        static DemoGuideMainForm CreateMainForm()
        {
            DemoGuideMainForm form = new DemoGuideMainForm();
            // Mono's Form.OnLayout returns before laying out the children of an AutoSize form
            // whose size stays the same, so docked panels keep their designer sizes there. The
            // form never grows from its content, so AutoSize is turned off under Mono.
            if (Type.GetType("Mono.Runtime") != null)
            {
                form.AutoSize = false;
            }
            return form;
        }
    }
}
