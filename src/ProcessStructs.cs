/*
 * Declares two internal value types named after the Win32 process-start structures; every field is
 * private, and nothing here sets or reads them.
 */
using System.Windows.Forms;
using FruitandVegetablePOSproject.Classes;

namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// Structs default to sequential layout, so reordering these fields changes how the struct
    /// would be marshalled.
    /// </summary>
    internal struct STARTUPINFO
    {
        long cb;
        string lpReserved;
        string lpDesktop;
        string lpTitle;
        long dwX;
        long dwY;
        long dwXSize;
        long dwYSize;
        long dwXCountChars;
        long dwYCountChars;
        long dwFillAttribute;
        long dwFlags;
        int wShowWindow;
        int cbReserved2;
        long lpReserved2;
        long hStdInput;
        long hStdOutput;
        long hStdError;
    }

    internal struct PROCESS_INFORMATION
    {
        long hProcess;
        long hThread;
        long dwProcessID;
        long dwThreadID;
    }
}
