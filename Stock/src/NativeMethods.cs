using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace Stock
{
    /// <summary>
    /// The POS cash drawer (a device; Frm_LibPOS opens it). The drawer-kick command goes either to
    /// the receipt printer's queue as raw data (the Windows spooler) or straight to the drawer's
    /// serial port.
    /// </summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO pDocInfo);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Sends the text unchanged (one byte per character) to the printer's queue; false when
        /// the printer cannot be opened or takes less than all of it.
        /// </summary>
        public static bool StreamWriteString(string printerName, string text)
        {
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
                bytes[i] = (byte)text[i];

            IntPtr hPrinter;
            if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
                return false;
            try
            {
                DOCINFO docInfo = new DOCINFO { pDocName = "POS", pDataType = "RAW" };
                if (!StartDocPrinter(hPrinter, 1, docInfo))
                    return false;
                try
                {
                    int written = 0;
                    bool ok = StartPagePrinter(hPrinter) && WritePrinter(hPrinter, bytes, bytes.Length, out written);
                    EndPagePrinter(hPrinter);
                    return ok && written == bytes.Length;
                }
                finally
                {
                    EndDocPrinter(hPrinter);
                }
            }
            finally
            {
                ClosePrinter(hPrinter);
            }
        }

        /// <summary>
        /// Opens the drawer wired to the serial port: ESC p 0 60 255 (pin 2, 120 ms on, 510 ms off).
        /// </summary>
        public static void OpenMoneyBox(string portName)
        {
            using (SerialPort port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One))
            {
                port.Open();
                port.Write(new byte[] { 27, (byte)'p', 0, 60, 255 }, 0, 5);
            }
        }
    }
}
