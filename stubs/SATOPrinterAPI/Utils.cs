// Part of the stand-in for the printer maker's SDK (see Printer.cs).
using System.Text;

namespace SATOPrinterAPI
{
    public static class Utils
    {
        /// <summary>
        /// Encodes a command string; "ansi" is code page 1252, any other name is passed to
        /// Encoding.GetEncoding.
        /// </summary>
        public static byte[] StringToByteArray(string data, string encoding)
        {
            Encoding codePage = encoding == "ansi" ? Encoding.GetEncoding(1252) : Encoding.GetEncoding(encoding);
            return codePage.GetBytes(data);
        }
    }
}
