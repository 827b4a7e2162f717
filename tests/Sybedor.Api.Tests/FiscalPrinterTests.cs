/*
 * Drives the DP25ROU and FMP10ROU drivers against one FiscalPrinterDevice handed to both
 * constructor arguments. The second argument is the output stream the driver writes frames to, as
 * CorruptFirstFrame shows by taking its place. Before a call, a test puts the reply text in
 * Replies under the command number. Afterwards it reads what was sent from LastCommand, LastData
 * and LastFrame; Status sets the status bytes the device answers with.
 */
using Sybedor.Api.FiscalPrinter;
using Sybedor.Api.IO;
using System;
using Xunit;
using Device = FiscalPrinterDevice.FiscalPrinterDevice;

namespace Sybedor.Api.Tests
{
   public class FiscalPrinterTests
   {
      /// <summary>
      /// xUnit builds a new instance per test, so each test gets a fresh device; that is why
      /// LastFrame can still be null in the verification test.
      /// </summary>
      private readonly Device device = new Device();

      // Jobs

      [Fact]
      public void InitializeConnectsAndReadsTheErrorFlags()
      {
         var printer = new DP25ROU(device, device);
         printer.Initialize();
         // 0x4A is command 74: Replies and LastCommand use the plain command number, so 0x27 below
         // is command 39 and 0x2F is command 47.
         Assert.Equal(0x4A, device.LastCommand);
         Assert.Equal("", device.LastData);
         Assert.False(printer.GetStatusBit(0, 0));
         // With the device's default status, bit 7 of status byte 0 is set and bit 0 is clear.
         Assert.True(printer.GetStatusBit(0, 7));
      }

      [Fact]
      public void FiscalReceiptOpensSellsPaysAndCloses()
      {
         var printer = new FMP10ROU(device, device);
         device.Replies[48] = "12,7";
         device.Replies[51] = "4.50,4.50,0.00,0.00,0.00,0.00,0.00";
         device.Replies[53] = "R0.50";
         device.Replies[56] = "13,8";

         // Reply fields split at commas and are named by position: in "12,7" the second field, 7,
         // is fiscalReceiptNumber.
         Assert.Equal("7", printer.ExecuteCommand48Variant0Version0("1", "0000", "1").Get("fiscalReceiptNumber"));
         printer.ExecuteCommand49Variant0Version8("Bread", "A", "1.50");
         Assert.Equal("Bread\tA1.50", device.LastData);
         printer.ExecuteCommand58Variant0Version0("+12", "3");
         Assert.Equal("+12*3", device.LastData);
         Assert.Equal("4.50", printer.ExecuteCommand51Variant0Version0().Get("subTotal"));
         Assert.Equal("11", device.LastData);
         printer.ExecuteCommand54Variant0Version0("Thank you");
         Assert.Equal(54, device.LastCommand);
         FiscalResponse paid = printer.ExecuteCommand53Variant0Version0("P", "5.00");
         Assert.Equal("\tP+5.00", device.LastData);
         // "R0.50" has no comma: its first character becomes paidCode and the rest becomes
         // amountOut.
         Assert.Equal("R", paid.Get("paidCode"));
         Assert.Equal("0.50", paid.Get("amountOut"));
         Assert.Equal("13", printer.ExecuteCommand56Variant0Version0().Get("allReceipt"));
         printer.ExecuteCommand60Variant0Version0();
         Assert.Equal(60, device.LastCommand);
      }

      [Fact]
      public void NonFiscalPrintingSendsTextBarcodeDisplayAndSound()
      {
         var printer = new DP25ROU(device, device);
         printer.ExecuteCommand38Variant0Version0();
         printer.ExecuteCommand42Variant0Version0("Free text");
         Assert.Equal("Free text", device.LastData);
         device.Replies[0x27] = "12";
         // Names differ by model: DP25ROU gives AllReceipt where FMP10ROU gives allReceipt.
         Assert.Equal("12", printer.ExecuteCommand39Variant0Version0().Get("AllReceipt"));
         Assert.Equal(0x27, device.LastCommand);
         printer.ExecuteCommand47Variant0Version0("On the display");
         Assert.Equal(0x2F, device.LastCommand);
         printer.ExecuteCommand80Variant0Version0("440,200");
         Assert.Equal("440,200", device.LastData);
      }

      [Fact]
      public void ReportsSendTheirRangesAndReadTheDayTotals()
      {
         var printer = new FMP10ROU(device, device);
         device.Replies[69] = "0042,4.50,4.50,0.00,0.00,0.00,0.00,0.00";
         FiscalResponse z = printer.ExecuteCommand69Variant0Version0("0");
         Assert.Equal("0042", z.Get("fiscalRecordNumber"));
         Assert.Equal("4.50", z.Get("totalSumForTheDay"));
         printer.ExecuteCommand94Variant0Version0("010126", "311226");
         Assert.Equal("010126,311226", device.LastData);
         printer.ExecuteCommand73Variant0Version0("1", "20");
         Assert.Equal("1,20", device.LastData);
      }

      [Fact]
      public void ReadingTheDeviceMapsReplyFieldsByName()
      {
         var printer = new DP25ROU(device, device);
         device.Replies[0x5A] = "DP-25,1.00,01Jan26,1200,A1B2,00000000,DT123456";
         device.Replies[0x3E] = "13-12-26 10:00:00";
         device.Replies[0x4C] = "1,2,4.50,5.00";
         device.Replies[0x40] = "F12,1.00,2.00,3.00,4.00,5.00,6.00,7.00,131226";
         Assert.Equal("DT123456", printer.ExecuteCommand90Variant0Version0().Get("serialNumber"));
         Assert.Equal("13-12-26 10:00:00", printer.ExecuteCommand62Variant0Version0().Get("outputText"));
         Assert.Equal("2", printer.ExecuteCommand76Variant0Version0().Get("countOfRegisteredSales"));
         FiscalResponse last = printer.ExecuteCommand64Variant0Version0();
         // "F12" is split after its first character, giving receiptCount 12. The seven group sums
         // follow in order A to G, so C is 3.00 and G is 7.00, and the last field is the record
         // date.
         Assert.Equal("12", last.Get("receiptCount"));
         Assert.Equal("3.00", last.Get("totalSumInTaxGroupC"));
         Assert.Equal("7.00", last.Get("totalSumInTaxGroupG"));
         Assert.Equal("131226", last.Get("fiscalRecordDate"));
         var journal = new FMP10ROU(device, device);
         device.Replies[0x7A] = "P SALE 2,50 A";
         // After the leading "P " the rest is one field, so the comma in "2,50" does not split it.
         Assert.Equal("SALE 2,50 A", journal.ExecuteCommand122Variant1Version1().Get("journalLineText"));
      }

      [Fact]
      public void ProgrammingAnItemSendsItsFields()
      {
         var printer = new FMP10ROU(device, device);
         device.Replies[107] = "P";
         FiscalResponse item = printer.ExecuteCommand107Variant1Version0("A", "12", "1", "1.50", "#", "10", "Bread");
         // For variant 1 the driver puts P in front, joins the first two arguments, joins # to the
         // next one, and separates the rest with commas.
         Assert.Equal("PA12,1,1.50,#10,Bread", device.LastData);
         Assert.Equal("P", item.Get("errorCode"));
         device.Replies[107] = "F,12,A,1,1.50,0.00,0,10,Bread";
         Assert.Equal("F", printer.ExecuteCommand107Variant7Version0("12").Get("errorCode"));
      }

      // Rules of the wire protocol

      [Fact]
      public void FrameCarriesLengthSequenceAndChecksum()
      {
         var printer = new FMP10ROU(device, device);
         // A printer's first frame carries SEQ 20h, so the Initialize frame after command 41
         // carries 21h.
         printer.ExecuteCommand41Variant0Version1();
         printer.Initialize();
         // 01 LEN=20h+4 SEQ CMD=4Ah 05 BCC 03, the second frame of the run
         Assert.Equal(new byte[] { 0x01, 0x24, 0x21, 0x4A, 0x05, 0x30, 0x30, 0x39, 0x34, 0x03 }, device.LastFrame);
      }

      [Fact]
      public void NakMakesTheSameFrameGoAgain()
      {
         var line = new CorruptFirstFrame(device);
         var printer = new FMP10ROU(device, line);
         device.Replies[62] = "13-12-26 10:00:00";
         Assert.Equal("13-12-26 10:00:00", printer.ExecuteCommand62Variant0Version0().Get("outputText"));
         // The spoiled first frame is refused, the driver writes again so two frames pass the
         // line, and the resent frame keeps SEQ 20h rather than taking the next number.
         Assert.Equal(2, line.Frames);
         Assert.Equal(0x20, device.LastFrame[2]);
      }

      [Fact]
      public void StatusFlagBecomesTheExceptionWithItsMessage()
      {
         var printer = new DP25ROU(device, device);
         // 0x80 | 0x10 sets bits 7 and 4 of status byte 4, which Initialize must turn into a
         // FiscalPrinterException with this message.
         device.Status[4] = 0x80 | 0x10;
         var e = Assert.Throws<FiscalPrinterException>(() => printer.Initialize());
         Assert.Equal("* Fiscal memory is full", e.Message);
      }

      [Fact]
      public void VerificationRefusesBadInputBeforeSending()
      {
         var printer = new FMP10ROU(device, device) { VerifyInputParameters = true };
         Assert.Throws<ArgumentException>(() => printer.ExecuteCommand42Variant0Version0(""));
         Assert.Throws<ArgumentException>(() => printer.ExecuteCommand49Variant0Version0("A", "100000000"));
         Assert.Throws<ArgumentException>(() => printer.ExecuteCommand49Variant0Version0("A", "abc"));
         // Every refusal comes before anything is written: an empty text, a nine-digit number and
         // a non-number all throw, and no frame reaches the device.
         Assert.Null(device.LastFrame);
      }

      [Fact]
      public void AutoCutShortensLongText()
      {
         var printer = new FMP10ROU(device, device) { AutoCutInputParameters = true };
         printer.ExecuteCommand42Variant0Version0(new string('x', 35));
         Assert.Equal(new string('x', 30), device.LastData);
      }

      /// <summary>The line between driver and device: spoils the checksum of the first frame.</summary>
      private class CorruptFirstFrame : IOutputStream
      {
         private readonly IOutputStream mDevice;
         public int Frames;

         public CorruptFirstFrame(IOutputStream device) { mDevice = device; }

         public int Write(byte[] buffer, int offset, int count)
         {
            // Only the copy is spoiled, so the buffer the caller passed stays as it was.
            byte[] copy = (byte[])buffer.Clone();
            // offset + count - 2 is the byte before the closing 03, the last checksum byte;
            // Frames++ == 0 holds only on the first Write.
            if (Frames++ == 0) copy[offset + count - 2] ^= 0x01;
            return mDevice.Write(copy, offset, count);
         }
      }
   }
}
