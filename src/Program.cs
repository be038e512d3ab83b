using System;
using System.Windows.Forms;
using FormatterDevExpress.FORM;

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
