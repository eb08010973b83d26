// Stand-in for the printer maker's SDK, a device library that no registry serves. It keeps only
// the members the program calls. The USB printers it lists are the files in the folder named by
// the environment variable SATO_USB_DIR: the port ID is the file name, the printer's name its
// first line, and Send appends the bytes to that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SATOPrinterAPI
{
    public class Printer
    {
        public enum InterfaceType
        {
            USB
        }

        public class USBInfo
        {
            public string PortID { get; set; }
            public string Name { get; set; }
        }

        public InterfaceType? Interface { get; set; }
        public string USBPortID { get; set; }

        private static string Folder => Environment.GetEnvironmentVariable("SATO_USB_DIR");

        public List<USBInfo> GetUSBList()
        {
            if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder))
            {
                return new List<USBInfo>();
            }
            return Directory.GetFiles(Folder).OrderBy(f => f).Select(f => new USBInfo
            {
                PortID = Path.GetFileName(f),
                Name = File.ReadLines(f).FirstOrDefault() ?? Path.GetFileName(f)
            }).ToList();
        }

        public void Send(byte[] data)
        {
            string port = string.IsNullOrEmpty(Folder) || string.IsNullOrEmpty(USBPortID) ? null : Path.Combine(Folder, USBPortID);
            if (Interface != InterfaceType.USB || port == null || !File.Exists(port))
            {
                throw new IOException("Imprimante introuvable sur le port USB " + USBPortID);
            }
            using (FileStream stream = new FileStream(port, FileMode.Append, FileAccess.Write))
            {
                stream.Write(data, 0, data.Length);
            }
        }
    }
}
