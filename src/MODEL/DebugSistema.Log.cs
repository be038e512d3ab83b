/*
 * Debug helpers that report their caller by reading its stack frame. Caption writes to the trace
 * output, Message shows a dialog box, and GravarLogErro sends an exception both to the trace and
 * to an NLog logger named logfile.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace FormatterDevExpress.MODEL
{
    public static partial class DebugSistema
    {
        public static void Caption(string str)
        {
            var st = new StackTrace();
            // Frame 1 is the immediate caller; its file name and line come from debug symbols and
            // are null and 0 when those symbols are absent.
            var sf = st.GetFrame(1);

            var methodName = sf.GetMethod().Name;
            var className = sf.GetMethod().DeclaringType.Name;
            var fileName = sf.GetFileName();
            var lineNumber = sf.GetFileLineNumber();

            Trace.WriteLine(
                string.Format(
                    "\r\n**********\r\r\n[{0}.{1} at line {2} of file {3}]\r\rLINE: [{4}]\r\n**********",
                    className,
                    methodName,
                    lineNumber,
                    fileName,
                    str));
        }

        public static void Message(string str)
        {
            var st = new StackTrace();
            var sf = st.GetFrame(1);
            var mb = sf.GetMethod();

            var methodName = mb.Name;
            var className = mb.DeclaringType != null ? mb.DeclaringType.Name : String.Empty;
            var fileName = sf.GetFileName();
            var lineNumber = sf.GetFileLineNumber();
            var shortFileName = Path.GetFileName(fileName);

            var msg = String.Format(
                "[>> {0}.{1} at line {2} of file {3}]\n{4}",
                className,
                methodName,
                lineNumber,
                shortFileName,
                str);

            MessageBox.Show(msg, @"DeBuG MeSsAgE", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void GravarLogErro(this Exception exceptionArgument, string mehodoCausandoErro)
        {
            string caption = $"{exceptionArgument.Message} \r\n  {exceptionArgument.StackTrace}";
            // Because Caption reports its own caller, this trace header names GravarLogErro rather
            // than the failing DAL method; the method name passed in is what identifies that
            // method in the NLog entry.
            DebugSistema.Caption($"\r\n{caption}\r\n");
            var logger = NLog.LogManager.GetLogger("logfile");
            logger.Error($"{exceptionArgument.Message} \r\n {mehodoCausandoErro} \r\n {exceptionArgument.StackTrace}");
        }

    }
}
