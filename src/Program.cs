/*
 * Runs the Windows Forms message loop on a single-threaded apartment thread, with FormFormatter as
 * main form.
 */
using System;
using System.Windows.Forms;
using FormatterDevExpress.FORM;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Formatter.Tests")]

namespace FormatterDevExpress
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormFormatter());
        }
    }
}
