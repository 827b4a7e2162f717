/*
 * Drives two printer models, each against its own device object that is passed as both constructor
 * arguments. Run preloads canned replies keyed by command number, calls a fixed sequence of
 * commands, and after each one prints the frame last sent and the returned fields. The command
 * methods are called through a dynamic reference, so a method that a model lacks fails only at run
 * time.
 */
using Sybedor.Api.FiscalPrinter;
using System;
using System.Linq;

namespace Sybedor.Example
{
   /// <summary>
   /// Drives both printer models through the device stand-in: initialise, a fiscal receipt, a daily
   /// report and a diagnostic read, printing each frame sent and the fields that come back.
   /// </summary>
   class Program
   {
      static void Main()
      {
         var fmp = new FiscalPrinterDevice.FiscalPrinterDevice();
         Run("FMP10ROU", new FMP10ROU(fmp, fmp), fmp);
         // A fresh device keeps the second model's frames and replies apart from the first
         // model's.
         var dp = new FiscalPrinterDevice.FiscalPrinterDevice();
         Run("DP25ROU", new DP25ROU(dp, dp), dp);
      }

      static void Run(string model, FiscalPrinter printer, FiscalPrinterDevice.FiscalPrinterDevice device)
      {
         Console.WriteLine("== " + model);
         // Replies are keyed by command number and must be set before the matching command runs.
         device.Replies[48] = "12,7";
         device.Replies[51] = "4.50,4.50,0.00,0.00,0.00,0.00,0.00,0.00";
         device.Replies[53] = "R0.50";
         device.Replies[56] = "13,8";
         device.Replies[69] = "0042,4.50,4.50,0.00,0.00,0.00,0.00,0.00,0.00";
         // The model name goes into reply 90, so each diagnostic read reports its own model.
         device.Replies[90] = model + ",1.00,01Jan26,1200,A1B2,00000000,DT123456,02123456";
         dynamic p = printer;
         printer.VerifyInputParameters = true;

         printer.Initialize();
         // A null response prints only the frame that Initialize sent.
         Show(device, null);
         Show(device, p.ExecuteCommand48Variant0Version0("1", "1", "1"));
         Show(device, p.ExecuteCommand49Variant0Version8("Bread", "A", "1.50"));
         Show(device, p.ExecuteCommand49Variant0Version10("Milk", "A", "1.00", "3"));
         Show(device, p.ExecuteCommand51Variant0Version0());
         Show(device, p.ExecuteCommand53Variant0Version0("P", "5.00"));
         Show(device, p.ExecuteCommand56Variant0Version0());
         Show(device, p.ExecuteCommand69Variant0Version0("2"));
         Show(device, p.ExecuteCommand90Variant0Version0());
      }

      static void Show(FiscalPrinterDevice.FiscalPrinterDevice device, FiscalResponse response)
      {
         // Each byte prints as two uppercase hex digits, separated by spaces.
         Console.WriteLine(">> " + string.Join(" ", device.LastFrame.Select(b => b.ToString("X2"))));
         if (response == null) return;
         foreach (string key in response.GetKeys()) Console.WriteLine("   " + key + " = " + response.Get(key));
      }
   }
}
