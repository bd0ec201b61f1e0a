using System;
using System.Windows.Forms;

namespace Signal_Generator
{
    static class Program
    {
        /// <summary>
        /// The start of the program: opens the signal generator's main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new signalGeneratorForm());
        }
    }
}
