/*
 * Checks which recognition components are available by calling their config loaders, and calls
 * ReportApp_Dll_DeInit on disposal. The loader results decide which feature checks run.
 */
using System;

namespace NativeWrapper
{
    public partial class NativeHelper : IDisposable
    {
        public NativeHelper()
        {
        }

        public bool IsOcrInstalled()
        {
            // The non-short-circuit | calls both LoadIdrsConfig and LoadBstConfig even when the
            // first returns true.
            return LoadIdrsConfig() | LoadBstConfig();
        }

        public bool IsIdrsInstalled()
        {
            return LoadIdrsConfig();
        }

        public bool IsBstInstalled()
        {
            return LoadBstConfig();
        }

        public bool IsDocSupported()
        {
            bool retVal = false;
            // Bst takes precedence: Idrs is tried only when LoadBstConfig returns false, and false
            // is returned when neither loads.
            if (LoadBstConfig())
                retVal = IsXmlToPdfSupported();
            else if (LoadIdrsConfig())
                retVal = BarGetHelperDLL();

            return retVal;
        }

        /// <summary>
        /// Check Bst 2.0 is installed
        /// </summary>
        public bool IsBST2Installed()
        {
            if (LoadBstConfig())
                return IsBarcodeEnhancedInstalled();
            else
                return false;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Skipped when disposing is false.
                ReportApp_Dll_DeInit();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
