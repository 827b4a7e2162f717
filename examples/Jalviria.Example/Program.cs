/*
 * Runs the registration class twice, first in file mode against an ini file in the temp folder and
 * then in registry mode with no file, printing each result. Each run initialises, prints HID,
 * checks date codes 30 and 90 days ahead, stores a made-up key, reads the state back and checks
 * the demo text DMTX.
 */
using System;
using System.IO;
using Jalviria;

namespace Jalviria.Example
{
    /// <summary>
    /// Runs the registration steps in file mode and in registry mode with a made-up key, which the
    /// check refuses: what is stored with it reads back as unregistered.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Run(2, Path.Combine(Path.GetTempPath(), "jalviria-example.ini"));
            Run(1, null);
        }

        static void Run(int typeRG, string file)
        {
            Console.WriteLine(typeRG == 2 ? "== file mode: " + file : "== registry mode");
            // Registry mode passes a null file, so LFile falls back to an empty string.
            ClsJalviria reg = new ClsJalviria { TypeRG = typeRG, LFile = file ?? string.Empty, RGDIR = "JalviriaExample" };
            reg.Init(1);
            Console.WriteLine("HID: " + reg.HID);

            string code = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
            // err and close are shared by reference across all three ValidEntry calls, so each
            // print shows what the latest call left in them.
            string err = null;
            bool close = false;
            Console.WriteLine("ValidEntry(" + code + "): " + reg.ValidEntry(code, ref err, ref close));
            string late = DateTime.Today.AddDays(90).ToString("yyyy-MM-dd");
            Console.WriteLine("ValidEntry(" + late + "): " + reg.ValidEntry(late, ref err, ref close) + " error " + err);

            string key = "0123456789ABCDEF0123";
            Console.WriteLine("SaveOK(made-up key): " + reg.SaveOK(code, key));
            Console.WriteLine("SaveNow: " + reg.SaveNow(code, key));
            Console.WriteLine("ReadState: " + reg.ReadState(1) + " IRG=" + reg.IRG + " IDM=" + reg.IDM);
            Console.WriteLine("LastUsr=" + reg.LastUsr() + " LastState=" + reg.LastState() + " LastComp=" + reg.LastComp() + " LastPID=" + reg.LastPID());
            Console.WriteLine("ValidEntry(demo): " + reg.ValidEntry(reg.DMTX, ref err, ref close) + " error " + err + " CloseApp=" + close);
        }
    }
}
