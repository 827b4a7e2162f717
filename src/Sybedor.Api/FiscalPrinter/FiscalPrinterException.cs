using System;

namespace Sybedor.Api.FiscalPrinter
{
   /// <summary>
   /// An error reported by the printer through its status flags, or a failure of the exchange.
   /// </summary>
   public class FiscalPrinterException : Exception
   {
      public FiscalPrinterException(string message)
         : base(message)
      {
      }
   }
}
