/*
 * Declares the ReportApp.dll exports that NativeHelper calls: two configuration loaders, three
 * feature queries returning bool, and a void de-initialisation call.
 */
using System.Runtime.InteropServices;

namespace NativeWrapper
{
    public partial class NativeHelper
    {
        /// <summary>
        /// No EntryPoint is given, so each method name must exactly match an exported symbol in the
        /// library.
        /// </summary>
        [DllImport("ReportApp.dll")] private static extern bool LoadIdrsConfig();
        [DllImport("ReportApp.dll")] private static extern bool LoadBstConfig();
        [DllImport("ReportApp.dll")] private static extern bool IsXmlToPdfSupported();
        [DllImport("ReportApp.dll")] private static extern bool BarGetHelperDLL();
        [DllImport("ReportApp.dll")] private static extern bool IsBarcodeEnhancedInstalled();
        [DllImport("ReportApp.dll")] private static extern void ReportApp_Dll_DeInit();
    }
}
