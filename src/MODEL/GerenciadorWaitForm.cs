/*
 * Shows, closes and relabels the WaitFormProgresso wait form through SplashScreenManager.
 * ExibirWaitForm closes any visible splash first, so only one is shown, and FecharWaitForm does
 * nothing when none is visible. MudarMensagemWaitForm uses Default without a null check, so it
 * belongs between showing and closing.
 */
using DevExpress.XtraSplashScreen;
using FormatterDevExpress.FORM;

namespace FormatterDevExpress.MODEL
{
    public static class GerenciadorWaitForm
    {
        public static void ExibirWaitForm()
        {
            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
            {
                SplashScreenManager.CloseForm();
            }

            SplashScreenManager.ShowForm(typeof(WaitFormProgresso));
        }

        public static void FecharWaitForm()
        {
            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
            {
                SplashScreenManager.CloseForm();
            }
        }

        public static void MudarMensagemWaitForm(string caption, string descritpion)
        {
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(descritpion);
        }
    }
}
