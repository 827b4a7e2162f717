/*
 * Builds the data text for one printer command per public method, sends it through the inherited
 * ExecuteCommand with a fixed hex code, and, where the reply matters, splits it by position into
 * named FiscalResponse entries. Every method that takes input follows the same path. First, if
 * VerifyInputParameters is set, it runs checks that throw ArgumentException with a numbered code.
 * Next, if AutoCutInputParameters is set, it truncates over-long text. Then it joins the pieces
 * with fixed separators such as tab, newline, comma, semicolon and asterisk. The class keeps no
 * fields of its own, so the two inherited flags and the base class's streams are the only state
 * the methods share, and no method here requires another to run first.
 */
using System;
using Sybedor.Api.IO;

namespace Sybedor.Api.FiscalPrinter
{
	/// <summary>
	/// Driver for one printer model: each public method builds the data string for one protocol
	/// command code, runs it through the base class and maps the comma-separated reply onto named
	/// fields of a FiscalResponse.
	/// </summary>
	public class DP25ROU : FiscalPrinter
	{
		/// <summary>
		/// 1252 is passed to the base constructor together with both streams; command text and
		/// replies go through that value.
		/// </summary>
		public DP25ROU(IInputStream iis, IOutputStream ios): base(iis, ios, 1252)
		{
		}
		
		/// <summary>
		/// Status bits are tested in a fixed order, so when several are set the exception reports
		/// the first one reached; the general bits 0.5 and 4.5 are tested after the errors that they
		/// gather, so the more specific message is reported.
		/// </summary>
		public override void CheckStatus()
		{
			// The clock bit 0.2 is tested before the command-code and syntax bits, so a printer
			// with no clock set reports only that message, even if a bad command was also flagged
			// in the same status.
			if (GetStatusBit(0, 2))
				throw CreateFiscalPrinterException("Printer clock is not set");
			
			if (GetStatusBit(0, 1))
				throw CreateFiscalPrinterException("# Invalid command code");
			
			if (GetStatusBit(0, 0))
				throw CreateFiscalPrinterException("# Incoming data has syntax error");
			
			// Byte 1 is reached only when none of the byte 0 bits above are set; its three bits
			// are tested from 1.2 down to 1.0.
			if (GetStatusBit(1, 2))
				throw CreateFiscalPrinterException("# Electronic journal end (95% full)");
			
			if (GetStatusBit(1, 1))
				throw CreateFiscalPrinterException("# Command cannot be performed in the current fiscal mode");
			
			if (GetStatusBit(1, 0))
				throw CreateFiscalPrinterException("If during command some of the fields for the sums overflow");
			
			// Paper bit 2.0 comes after all the byte 0 and byte 1 error bits, so an out-of-paper
			// state is reported only when no earlier listed bit is set.
			if (GetStatusBit(2, 0))
				throw CreateFiscalPrinterException("# Out of paper");
			
			if (GetStatusBit(0, 5))
				throw CreateFiscalPrinterException("General error - OR of all errors marked with #.");
			
			// The byte 4 bits are examined only after every byte 0, 1 and 2 bit above has been
			// found clear.
			if (GetStatusBit(4, 4))
				throw CreateFiscalPrinterException("* Fiscal memory is full");
			
			// Bits not named in this method, including every bit of bytes 3 and 5, never raise an
			// exception here; when none of the listed bits are set, CheckStatus returns normally.
			if (GetStatusBit(4, 0))
				throw CreateFiscalPrinterException("* Fiscal memory write error");
			
			// Bit 4.5 is tested after 4.4 and 4.0, so it reports only a fiscal memory error that
			// has no message of its own.
			if (GetStatusBit(4, 5))
				throw CreateFiscalPrinterException("OR of all mistakes marked by *");
		}
		
		/// <summary>
		/// Initialization sends command 0x4A with no data; the same code with "W" or "X" is used by
		/// the status reads further down.
		/// </summary>
		public override void Initialize()
		{
			// The string returned by ExecuteCommand is dropped, so Initialize tells the caller
			// nothing beyond the fact that it did not throw.
			ExecuteCommand(0x4A, string.Empty);
		}
		
		/// <summary>
		/// Sends code 0x21, which is 33 as in the method name, with empty data; the reply is not
		/// read and the returned FiscalResponse holds no entries.
		/// </summary>
		public FiscalResponse ExecuteCommand33Variant0Version0()
		{
			string data = "";
			
			ExecuteCommand(0x21, data);
			
			// Commands whose reply is ignored still return a new, empty FiscalResponse, so callers
			// always get a non-null object back.
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Sends inputText with no check and no cut, whatever the two flags say. String
		/// concatenation treats null as empty, so a null argument sends empty data to code 0x23.
		/// </summary>
		public FiscalResponse ExecuteCommand35Variant0Version0(string inputText)
		{
			string data = "";
			data += inputText;
			
			ExecuteCommand(0x23, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// No data is sent. The reply to code 0x26 is not split on commas; the whole text, commas
		/// included, is stored under one key.
		/// </summary>
		public FiscalResponse ExecuteCommand38Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x26, data);
			
			FiscalResponse result = new FiscalResponse();
			// The key is written with a lowercase r, and command 39 below uses an uppercase R, so
			// each reply must be looked up under its own spelling.
			result.Put("Allreceipt", response);
			
			return result;
		}
		
		/// <summary>
		/// Works exactly like command 38 but sends code 0x27. The unsplit reply becomes the value
		/// of a single entry.
		/// </summary>
		public FiscalResponse ExecuteCommand39Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x27, data);
			
			FiscalResponse result = new FiscalResponse();
			// This key differs in case from the key used by command 38, so callers must look it up
			// exactly as written here.
			result.Put("AllReceipt", response);
			
			return result;
		}
		
		/// <summary>
		/// With VerifyInputParameters off, a null inputText throws from the Length check in the cut
		/// branch before anything is sent.
		/// </summary>
		public FiscalResponse ExecuteCommand42Variant0Version0(string inputText)
		{
			// The checks run null, then empty, then length, so a null argument reports -10500 and
			// never reaches a Length read inside this block.
			if (VerifyInputParameters)
			{
				if (inputText == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputText.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// Exactly 30 characters pass. A 31-character text raises -10502, the number this
				// file uses for every over-length check.
				if (inputText.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			// Cutting happens only after verification; with both flags on, the verification throws
			// first for anything over 30 characters, so the cut only takes effect when
			// verification is off.
			if (AutoCutInputParameters)
			{
				// With AutoCut on and verification off, a 45-character text is sent as its first
				// 30 characters and the remaining 15 are dropped without notice.
				if (inputText.Length > 30) {
					data += inputText.Substring(0, 30);
				}
				else
				{
					data += inputText;
				}
			} else {
				data += inputText;
			}
			
			
			// The reply to code 0x2A is discarded, so the method's only observable results are an
			// exception or an empty FiscalResponse.
			ExecuteCommand(0x2A, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// itemIndex must be non-empty when verification is on, but it is neither length-limited
		/// nor checked as a number. dataValue has no checks at all.
		/// </summary>
		public FiscalResponse ExecuteCommand43Variant0Version0(string itemIndex, string dataValue)
		{
			if (VerifyInputParameters)
			{
				if (itemIndex == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemIndex.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			// For itemIndex "5" and dataValue "ABC", the data becomes "5ABC". Nothing in the text
			// marks where the index ends and the value begins.
			string data = "";
			data += itemIndex;
			// dataValue is appended straight after itemIndex with no separator and is never
			// checked, so a null adds nothing.
			data += dataValue;
			
			ExecuteCommand(0x2B, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// When verification is on, targetLines must be a whole number from 1 to 99; it is sent
		/// unchanged as the only data of code 0x2C.
		/// </summary>
		public FiscalResponse ExecuteCommand44Variant0Version0(string targetLines)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (targetLines == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (targetLines.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// Each range check runs notInt first, so int.Parse is only reached on a string
				// that notInt accepts; the limits give 1..99.
				if (notInt(targetLines))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(targetLines);
				// The upper bound is tested first: "100" fails here with -10511 before the lower
				// bound is ever looked at.
				if (number > 99)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetLines))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(targetLines);
				// The lower bound is tested second: "0" passes the upper test above and fails here
				// with -10512.
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
			}
			
			string data = "";
			// The original string is sent, not the parsed number. If notInt accepts a form such as
			// "07", that text reaches the printer exactly as typed, and with verification off even
			// null goes out as empty data.
			data += targetLines;
			
			ExecuteCommand(0x2C, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Follows the same unchecked pass-through as command 35: inputText is sent as typed to
		/// code 0x2F, with null becoming empty data and the reply ignored.
		/// </summary>
		public FiscalResponse ExecuteCommand47Variant0Version0(string inputText)
		{
			string data = "";
			data += inputText;
			
			ExecuteCommand(0x2F, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Operator code must be 1..16, the password at most 99999999 and the till number at most
		/// 99999 when verification is on; the reply must hold at least two comma-separated fields
		/// or indexing fields[1] throws.
		/// </summary>
		public FiscalResponse ExecuteCommand48Variant0Version0(string operatorCode, string operatorPassword, string tillNumber)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (operatorCode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The operator code is tested against its upper bound of 16 before its lower bound
				// of 1. As a result, "17" raises -10511 and "0" raises -10512.
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(operatorCode);
				if (number > 16)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(operatorCode);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				// The password gets only the 99999999 upper bound, applied to the value from
				// int.Parse, so the limit is on the number itself and not on how many characters
				// were typed.
				if (operatorPassword == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorPassword.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(operatorPassword))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(operatorPassword);
				if (number > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				// The till number likewise has only an upper bound, 99999, checked after the same
				// notInt and int.Parse steps.
				if (tillNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (tillNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(tillNumber))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(tillNumber);
				if (number > 99999)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
			}
			
			// Fields are joined as code,password,till; the comma order must match the printer's
			// field order.
			string data = "";
			data += operatorCode;
			data += ",";
			data += operatorPassword;
			data += ",";
			data += tillNumber;
			
			// For code "1", password "0000" and till "1", the data is "1,0000,1". None of the
			// three parts is cut, even with AutoCut on.
			string response = ExecuteCommand(0x30, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// A reply of "12,7" gives allReceiptNumber "12" and fiscalReceiptNumber "7". Any
			// fields after the second are ignored.
			result.Put("allReceiptNumber", fields[0]);
			result.Put("fiscalReceiptNumber", fields[1]);
			
			return result;
		}
		
		/// <summary>
		/// Sale with tax group and price only; the data begins with a tab, which here stands in
		/// front of the single-character tax group.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version0(string taxGroup, string itemPrice)
		{
			// value is only a scratch variable for the bound checks. The price string itself, not
			// the parsed double, is what goes into the data.
			double value;
			
			if (VerifyInputParameters)
			{
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The tax group must be exactly one character. "AB" raises -10502 here, while ""
				// has already raised -10500 above.
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				// double.Parse without a format provider reads the text under the current culture,
				// and the comparison below uses that parsed value.
				value = double.Parse(itemPrice);
				// The price limit is 99999999 inclusive; a value such as 100000000 is rejected,
				// while negative prices pass this check.
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
			}
			
			string data = "";
			// For taxGroup "A" and price "10.00", the data is "\tA10.00".
			data += "\t";
			// With verification off and AutoCut on, a tax group of "AB" is cut to "A". With both
			// flags off, "AB" is sent whole and the price follows it directly. With AutoCut on, a
			// null group throws from the Length read.
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			// The price follows the tax group with nothing between them, so the one-character
			// group limit is what marks where the price begins.
			data += itemPrice;
			
			// Every form of code 0x31 in this class discards the reply and returns an empty
			// FiscalResponse, so a sale gives back no receipt figures.
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Same as the plain sale, with "*" and the quantity added after the price, for example tab
		/// + "A" + "1.50" + "*" + "2" gives the tail "A1.50*2".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version2(string taxGroup, string itemPrice, string itemQuantity)
		{
			// This method adds the quantity checks to the plain sale's checks. The quantity is
			// tested last, so a bad price is reported before a bad quantity.
			double value;
			
			if (VerifyInputParameters)
			{
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The quantity has its own error number, -10508, for both the numeric test and the
				// upper-bound test, separate from the price's -10506.
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				// Like the price, the quantity is bounded above at 99999999 and has no lower bound
				// here, so "0" passes verification.
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
			}
			
			string data = "";
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			
			// Uses the same code 0x31 as the plain sale; only the "*" and the quantity after the
			// price set this form apart in the data.
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Variant with a second text row: the data starts with a newline, so the printer receives
		/// an empty first row followed by textRow2.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version4(string textRow2, string taxGroup, string itemPrice)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// textRow2 is capped at 30 characters in the sale forms, while the payment forms
				// further down allow 32 for their second row.
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				// The price checks are identical in every sale form: present, accepted by
				// notDouble, and not above 99999999.
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
			}
			
			string data = "";
			// For textRow2 "1L", group "B" and price "3.20", the data is "\n1L\tB3.20".
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			// The tab separates the text rows from the tax group in every sale form. A tab typed
			// inside a text row would put a second tab into the data.
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Second-row sale with a quantity: "1L", "B", "3.20" and "4" give "\n1L\tB3.20*4".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version6(string textRow2, string taxGroup, string itemPrice, string itemQuantity)
		{
			double value;
			
			// The checks run text row, tax group, price, then quantity, so the first bad argument
			// in that order decides which error number is reported.
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
			}
			
			// Nothing is built until every check has passed, so a failed check never sends a
			// partial command.
			string data = "";
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Variant with only a first text row: no leading separator, so textRow1 is followed
		/// directly by the tab before the tax group.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version8(string textRow1, string taxGroup, string itemPrice)
		{
			double value;
			
			// For textRow1 "Bread", group "A" and price "1.20", the data is "Bread\tA1.20". There
			// is no newline, because no second row follows.
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
			}
			
			// With both flags off, a null textRow1 adds nothing, so the data starts directly with
			// the tab, the same as the tax-only form.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Row-one sale with a quantity: "Bread", "A", "1.20" and "3" give "Bread\tA1.20*3".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version10(string textRow1, string taxGroup, string itemPrice, string itemQuantity)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
			}
			
			// The text row is cut before the tab is added, so with AutoCut on the tax group always
			// starts at most 31 characters into the data.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Both text rows are joined by a newline, for example "Milk\n1L\tA2.30".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version12(string textRow1, string textRow2, string taxGroup, string itemPrice)
		{
			double value;
			
			// Both rows are required and each is limited to 30 characters, so with verification on
			// the text part is at most 61 characters, counting the newline.
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			// The newline between the rows is always written, even when textRow2 is empty because
			// verification is off.
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// The fullest plain sale: "Milk", "1L", "A", "2.30" and "2" give "Milk\n1L\tA2.30*2".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant0Version14(string textRow1, string textRow2, string taxGroup, string itemPrice, string itemQuantity)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
			}
			
			// Each row is truncated on its own. With AutoCut on and verification off, a
			// 40-character first row and a 35-character second row are sent as 30 and 30
			// characters.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Absolute discount form: ";" separates the discount from the price, and the discount
		/// value is only checked for presence, not for being numeric.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version0(string taxGroup, string itemPrice, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				// The absolute-discount forms repeat the tax group and price checks of the plain
				// sale before they look at the discount.
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				// The absolute discount has to be present and non-empty, but no length or range is
				// checked before it is sent.
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			// For "A", "10.00" and "1.50", the data is "\tA10.00;1.50". The semicolon marks an
			// absolute discount, while the percent forms use a comma.
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Quantity plus absolute discount: "A", "10.00", "2" and "1.50" give "\tA10.00*2;1.50".
		/// The quantity always comes before the semicolon.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version2(string taxGroup, string itemPrice, string itemQuantity, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				// The discount is checked last, after the quantity, so a bad quantity reports
				// -10508 first.
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Second-row sale with an absolute discount: "1L", "B", "3.20" and "0.20" give
		/// "\n1L\tB3.20;0.20".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version4(string textRow2, string taxGroup, string itemPrice, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			// The leading newline leaves the first row empty, just as in the plain second-row
			// sale.
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Second row, quantity and absolute discount: "1L", "B", "3.20", "4" and "0.20" give
		/// "\n1L\tB3.20*4;0.20".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version6(string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			// All five arguments are checked before anything is built, so a bad discount at the
			// end still stops the call before any data is sent.
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Row-one sale with an absolute discount: "Bread", "A", "1.20" and "0.10" give
		/// "Bread\tA1.20;0.10".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version8(string textRow1, string taxGroup, string itemPrice, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			// No leading separator is written, so textRow1 opens the data just as in the plain
			// row-one sale.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Row one, quantity and absolute discount: "Bread", "A", "1.20", "3" and "0.10" give
		/// "Bread\tA1.20*3;0.10".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version10(string textRow1, string taxGroup, string itemPrice, string itemQuantity, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			// The pieces are added strictly in this order: row, tab, group, price, "*", quantity,
			// ";", discount.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Both rows with an absolute discount: "Milk", "1L", "A", "2.30" and "0.30" give
		/// "Milk\n1L\tA2.30;0.30".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version12(string textRow1, string textRow2, string taxGroup, string itemPrice, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			// Row one, the newline and row two make up the text block, and the tab then opens the
			// price part.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// The fullest absolute-discount sale: "Milk", "1L", "A", "2.30", "2" and "0.30" give
		/// "Milk\n1L\tA2.30*2;0.30".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant1Version14(string textRow1, string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithAbsoluteSumDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithAbsoluteSumDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithAbsoluteSumDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			// With verification off, each of the six arguments goes through unchecked. Only the
			// row and group cuts apply, and only when AutoCut is on.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ";";
			data += sellWithAbsoluteSumDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Percent discount form: "," separates the discount, which must parse and lie in -99..99;
		/// for example "10.5" or "-5" pass and "150" fails.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version0(string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The percent discount shares -10506 with the price for its numeric and
				// upper-bound tests, while -10507 is kept for the lower bound.
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				// A strict greater-than on the parsed double means "99" passes and "99.5" fails.
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				// The second notDouble call repeats the earlier one, so only the lower bound of
				// -99 is new here.
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			// For group "A", price "10.00" and discount "10", the data is "\tA10.00,10". The comma
			// here and the semicolon in the absolute forms are the only difference between the two
			// discount kinds.
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Quantity plus percent discount: "A", "10.00", "2" and "-5" give "\tA10.00*2,-5".
		/// Negative values down to -99 pass the checks.
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version2(string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				// "-99" passes, because the test is a strict less-than, while "-99.5" fails with
				// -10507.
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Second-row sale with a percent discount: "1L", "B", "3.20" and "10" give
		/// "\n1L\tB3.20,10".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version4(string textRow2, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			// The newline is written before the AutoCut decision, so it is present whether or not
			// the row is cut.
			string data = "";
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Second row, quantity and percent discount: "1L", "B", "3.20", "4" and "10" give
		/// "\n1L\tB3.20*4,10".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version6(string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				// The discount is checked after the quantity, so a quantity over 99999999 is
				// reported with -10508 before any discount error.
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Row-one sale with a percent discount: "Bread", "A", "1.20" and "5" give
		/// "Bread\tA1.20,5".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version8(string textRow1, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Row one, quantity and percent discount: "Bread", "A", "1.20", "3" and "5" give
		/// "Bread\tA1.20*3,5".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version10(string textRow1, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			// The price is appended as typed, after the tax group, and any decimal separator it
			// contains is sent unchanged.
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Both rows with a percent discount: "Milk", "1L", "A", "2.30" and "15" give
		/// "Milk\n1L\tA2.30,15".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version12(string textRow1, string textRow2, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// The fullest percent-discount sale: "Milk", "1L", "A", "2.30", "2" and "15" give
		/// "Milk\n1L\tA2.30*2,15".
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version14(string textRow1, string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(itemPrice);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				value = double.Parse(itemQuantity);
				if (value > 99999999)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(sellWithPercentDiscount);
				if (value > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(sellWithPercentDiscount);
				if (value < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			// As in every sale form, the reply to code 0x31 is not read, so nothing from the
			// printer reaches the returned object.
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 30) {
					data += textRow2.Substring(0, 30);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1) {
					data += taxGroup.Substring(0, 1);
				}
				else
				{
					data += taxGroup;
				}
			} else {
				data += taxGroup;
			}
			data += itemPrice;
			data += "*";
			data += itemQuantity;
			data += ",";
			data += sellWithPercentDiscount;
			
			ExecuteCommand(0x31, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Both dates are limited to 6 characters; the reply is split on commas and at least five
		/// fields are expected.
		/// </summary>
		public FiscalResponse ExecuteCommand50Variant0Version0(string StartDate, string EndDate)
		{
			if (VerifyInputParameters)
			{
				if (StartDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (StartDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// Length is the only date check: "010124" passes, and so does any other text of
				// six characters or fewer.
				if (StartDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (EndDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (EndDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (EndDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (StartDate.Length > 6) {
					data += StartDate.Substring(0, 6);
				}
				else
				{
					data += StartDate;
				}
			} else {
				data += StartDate;
			}
			// For "010124" and "310124", the data is "010124,310124".
			data += ",";
			if (AutoCutInputParameters)
			{
				if (EndDate.Length > 6) {
					data += EndDate.Substring(0, 6);
				}
				else
				{
					data += EndDate;
				}
			} else {
				data += EndDate;
			}
			
			string response = ExecuteCommand(0x32, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The first reply field carries a one-character result flag followed directly by the
			// next value, so it is split by position; an empty first field makes Substring throw.
			result.Put("F_RESULT", fields[0].Substring(0, 1));
			// For a first field of "P12", F_RESULT is "P" and AA is "12". Substring(1) on a
			// one-character field gives an empty AA rather than throwing.
			result.Put("AA", fields[0].Substring(1));
			// Substring(0) returns the whole field, so BB to DDMMYY are the second to fifth fields
			// as received. A reply with fewer than five fields throws at the first missing index.
			result.Put("BB", fields[1].Substring(0));
			result.Put("CC", fields[2].Substring(0));
			result.Put("DD", fields[3].Substring(0));
			result.Put("DDMMYY", fields[4].Substring(0));
			
			return result;
		}
		
		/// <summary>
		/// Plain subtotal: no caller input, the fixed data "11" goes to code 0x33, and an
		/// eight-field reply is read.
		/// </summary>
		public FiscalResponse ExecuteCommand51Variant0Version0()
		{
			string data = "";
			// The integer 1 is appended twice, giving the text "11" as the fixed start of the
			// subtotal data.
			data += 1;
			data += 1;
			
			// The reply must hold at least eight comma-separated fields: the subtotal, then group
			// amounts A to G. Any fields after the eighth are ignored.
			string response = ExecuteCommand(0x33, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("subTotal", fields[0]);
			result.Put("taxGroupA", fields[1]);
			result.Put("taxGroupB", fields[2]);
			result.Put("taxGroupC", fields[3]);
			result.Put("taxGroupD", fields[4]);
			result.Put("taxGroupE", fields[5]);
			result.Put("taxGroupF", fields[6]);
			result.Put("taxGroupG", fields[7]);
			
			return result;
		}
		
		/// <summary>
		/// Percent subtotal form: "11," followed by the discount, which is sent unchecked.
		/// </summary>
		public FiscalResponse ExecuteCommand51Variant0Version1(string subtotalWithPercentDiscount)
		{
			string data = "";
			data += 1;
			data += 1;
			// For a discount of "10", the data is "11,10". The comma plays the same role it does
			// in the percent sale forms.
			data += ",";
			data += subtotalWithPercentDiscount;
			
			string response = ExecuteCommand(0x33, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The first six keys match the plain subtotal. Only the seventh key differs, as the
			// note below explains.
			result.Put("subTotal", fields[0]);
			result.Put("taxGroupA", fields[1]);
			result.Put("taxGroupB", fields[2]);
			result.Put("taxGroupC", fields[3]);
			result.Put("taxGroupD", fields[4]);
			result.Put("taxGroupE", fields[5]);
			// This form reads seven fields and names the seventh specialTax, unlike the plain
			// subtotal, which reads eight fields as groups A to G.
			result.Put("specialTax", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// Absolute subtotal form: "11;" followed by the discount, also sent unchecked.
		/// </summary>
		public FiscalResponse ExecuteCommand51Variant0Version2(string subtotalWithAbsoluteSumDiscount)
		{
			string data = "";
			data += 1;
			data += 1;
			// For a discount of "2.50", the data is "11;2.50". The semicolon marks the absolute
			// form, as in the sales.
			data += ";";
			data += subtotalWithAbsoluteSumDiscount;
			
			string response = ExecuteCommand(0x33, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// This uses the same seven-field mapping as the percent form, ending with specialTax;
			// an eighth field, if sent, is ignored.
			result.Put("subTotal", fields[0]);
			result.Put("taxGroupA", fields[1]);
			result.Put("taxGroupB", fields[2]);
			result.Put("taxGroupC", fields[3]);
			result.Put("taxGroupD", fields[4]);
			result.Put("taxGroupE", fields[5]);
			result.Put("specialTax", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// Payment: paidMode must be one of P, N, C, D, I, J or K and the amount must lie in
		/// 0..999999999; the data is tab, mode, "+", amount, for example "\tP+20.00".
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant0Version0(string paidMode, string amountIn)
		{
			string[] options;
			string option;
			int found;
			
			double value;
			
			if (VerifyInputParameters)
			{
				if (paidMode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (paidMode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// found starts at 0 and turns to 1 on the first match, and the loop stops there,
				// so the order of the list only affects how many comparisons run.
				found = 0;
				// The allowed list is compared with string.Equals, so matching is case sensitive
				// and lowercase modes are rejected.
				string[] allowed = new string[] {"P", "N", "C", "D", "I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					// Equals is called on the list entry rather than on paidMode, so the argument
					// itself is never dereferenced inside the loop.
					if (option.Equals(paidMode)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (amountIn == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (amountIn.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				// The amount meets three error numbers in turn: -10506 above 999999999, -10507
				// below zero, and a final -10505 from a numeric test the value has already passed
				// once.
				value = double.Parse(amountIn);
				if (value > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(amountIn);
				if (value < 0)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
			}
			
			// Neither paidMode nor amountIn is cut, even with AutoCut on, so with verification off
			// they are sent exactly as given.
			string data = "";
			data += "\t";
			data += paidMode;
			data += "+";
			data += amountIn;
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// As in the report reply, the first character is the payment code and the rest of the
			// same field is the amount.
			result.Put("paidCode", fields[0].Substring(0, 1));
			// For a reply beginning "P0.00", paidCode is "P" and amountOut is "0.00". Only the
			// first comma field is read.
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// textRow2 here may be 32 characters, two more than the first row; its Length is read
		/// without a null check, so a null throws.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant0Version1(string textRow2, string paidMode, string amountIn)
		{
			string[] options;
			string option;
			int found;
			
			double value;
			
			if (VerifyInputParameters)
			{
				// The length check comes before the paidMode checks, so an over-long row is
				// reported with -10502 even when the mode is also wrong.
				if (textRow2.Length > 32)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (paidMode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (paidMode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				found = 0;
				string[] allowed = new string[] {"P", "N", "C", "D", "I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(paidMode)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (amountIn == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (amountIn.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(amountIn);
				if (value > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(amountIn);
				if (value < 0)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
			}
			
			string data = "";
			// The leading newline leaves row one blank: "Thanks", "P" and "20.00" give
			// "\nThanks\tP+20.00".
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 32) {
					data += textRow2.Substring(0, 32);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			data += paidMode;
			data += "+";
			data += amountIn;
			
			// This reuses code 0x35 and the same reply mapping as the plain payment; the only
			// change is the text row placed before the tab.
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Row-one payment form. textRow1 may be up to 30 characters, and a null textRow1 throws
		/// from its Length read whenever verification or AutoCut is on.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant0Version2(string textRow1, string paidMode, string amountIn)
		{
			string[] options;
			string option;
			int found;
			
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (paidMode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (paidMode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				found = 0;
				string[] allowed = new string[] {"P", "N", "C", "D", "I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(paidMode)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (amountIn == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (amountIn.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(amountIn);
				if (value > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				value = double.Parse(amountIn);
				if (value < 0)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
			}
			
			// For "Card", "C" and "15.00", the data is "Card\tC+15.00".
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			data += paidMode;
			data += "+";
			data += amountIn;
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Both rows: row one up to 30 characters and row two up to 32, joined by a newline before
		/// the tab, the mode and the amount.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant0Version4(string textRow1, string textRow2, string paidMode, string amountIn)
		{
			string[] options;
			string option;
			int found;
			
			double value;
			
			if (VerifyInputParameters)
			{
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2.Length > 32)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (paidMode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (paidMode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				found = 0;
				string[] allowed = new string[] {"P", "N", "C", "D", "I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(paidMode)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (amountIn == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (amountIn.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The order of checks in this overload differs from the others, so a bad value
				// reports -10505 first here instead of -10506.
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				// In this order, "-1" fails the lower-bound test with -10507 before the upper
				// bound is looked at.
				value = double.Parse(amountIn);
				if (value < 0)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				if (notDouble(amountIn))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				value = double.Parse(amountIn);
				if (value > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
			}
			
			// For "Card", "Ref 7", "C" and "15.00", the data is "Card\nRef 7\tC+15.00".
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 32) {
					data += textRow2.Substring(0, 32);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			data += paidMode;
			data += "+";
			data += amountIn;
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Payment with no mode and no amount: only the tab is sent.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant1Version0()
		{
			string data = "";
			data += "\t";
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// An empty reply leaves Split with a single empty field, and Substring(0, 1) on that
			// field throws. This holds for every form of code 0x35 here.
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Text only, with no mode and no amount: "Thanks" gives "\nThanks\t", so the trailing tab
		/// is still sent.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant1Version1(string textRow2)
		{
			if (VerifyInputParameters)
			{
				// Verification here is only the length cap. A null textRow2 throws from Length
				// when either flag is on, and is sent as empty when both are off.
				if (textRow2.Length > 32)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 32) {
					data += textRow2.Substring(0, 32);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			data += "\t";
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Row-one text form: "Card" gives "Card\t", with the same reply mapping as the other
		/// payment forms.
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant1Version2(string textRow1)
		{
			if (VerifyInputParameters)
			{
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\t";
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Both text rows with no mode or amount: "Card" and "Ref 7" give "Card\nRef 7\t".
		/// </summary>
		public FiscalResponse ExecuteCommand53Variant1Version3(string textRow1, string textRow2)
		{
			if (VerifyInputParameters)
			{
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (textRow2.Length > 32)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (textRow1.Length > 30) {
					data += textRow1.Substring(0, 30);
				}
				else
				{
					data += textRow1;
				}
			} else {
				data += textRow1;
			}
			data += "\n";
			if (AutoCutInputParameters)
			{
				if (textRow2.Length > 32) {
					data += textRow2.Substring(0, 32);
				}
				else
				{
					data += textRow2;
				}
			} else {
				data += textRow2;
			}
			// The tab is always the last character sent, since no mode or amount follows in these
			// forms.
			data += "\t";
			
			string response = ExecuteCommand(0x35, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidCode", fields[0].Substring(0, 1));
			result.Put("amountOut", fields[0].Substring(1));
			
			return result;
		}
		
		/// <summary>
		/// Command 0x36 text is checked as non-empty and at most 30 characters, the same as command
		/// 42, and its reply is discarded.
		/// </summary>
		public FiscalResponse ExecuteCommand54Variant0Version0(string inputText)
		{
			if (VerifyInputParameters)
			{
				if (inputText == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputText.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputText.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			// As in command 42, the cut only changes anything when verification is off; otherwise
			// a 31-character text has already thrown.
			if (AutoCutInputParameters)
			{
				if (inputText.Length > 30) {
					data += inputText.Substring(0, 30);
				}
				else
				{
					data += inputText;
				}
			} else {
				data += inputText;
			}
			
			ExecuteCommand(0x36, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Reads a two-field reply into allReceipt and fiscalReceipt. A reply with no comma throws
		/// at fields[1].
		/// </summary>
		public FiscalResponse ExecuteCommand56Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x38, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("allReceipt", fields[0]);
			result.Put("fiscalReceipt", fields[1]);
			
			return result;
		}
		
		/// <summary>
		/// Sends code 0x3C with empty data; any reply is dropped, and an empty response is
		/// returned.
		/// </summary>
		public FiscalResponse ExecuteCommand60Variant0Version0()
		{
			string data = "";
			
			ExecuteCommand(0x3C, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Date and time are each at most 8 characters and are joined by one space, for example
		/// "01-02-24 10:30:00".
		/// </summary>
		public FiscalResponse ExecuteCommand61Variant0Version0(string targetDate, string targetTime)
		{
			if (VerifyInputParameters)
			{
				if (targetDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (targetDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// Eight characters fit "01-02-24" or "10:30:00". The format inside them is not
				// checked, only the length.
				if (targetDate.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (targetTime == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (targetTime.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (targetTime.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (targetDate.Length > 8) {
					data += targetDate.Substring(0, 8);
				}
				else
				{
					data += targetDate;
				}
			} else {
				data += targetDate;
			}
			// The single space is the only separator, so a date or time that contains a space
			// would change where the printer sees the split.
			data += " ";
			if (AutoCutInputParameters)
			{
				if (targetTime.Length > 8) {
					data += targetTime.Substring(0, 8);
				}
				else
				{
					data += targetTime;
				}
			} else {
				data += targetTime;
			}
			
			ExecuteCommand(0x3D, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// This form sends the caller's string as it stands, with only the null and empty checks.
		/// </summary>
		public FiscalResponse ExecuteCommand61Variant0Version1(string targetDateTime)
		{
			if (VerifyInputParameters)
			{
				if (targetDateTime == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (targetDateTime.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			// With verification on, a 17-character "01-02-24 10:30:00" goes out whole, because
			// nothing here cuts or limits the length.
			data += targetDateTime;
			
			ExecuteCommand(0x3D, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// No data is sent, and the whole reply to code 0x3E is stored unsplit under outputText.
		/// </summary>
		public FiscalResponse ExecuteCommand62Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x3E, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("outputText", response);
			
			return result;
		}
		
		/// <summary>
		/// Sends code 0x3F with empty data and ignores the reply.
		/// </summary>
		public FiscalResponse ExecuteCommand63Variant0Version0()
		{
			string data = "";
			
			ExecuteCommand(0x3F, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// The reply holds nine comma fields: an error code joined to the receipt count, seven
		/// group totals from A to G, and a date.
		/// </summary>
		public FiscalResponse ExecuteCommand64Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x40, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The first character of the first field is split off as an error code and the rest as
			// the receipt count.
			result.Put("errorCode", fields[0].Substring(0, 1));
			result.Put("receiptCount", fields[0].Substring(1));
			// For a first field of "P123", errorCode is "P" and receiptCount is "123". The later
			// fields are copied whole through Substring(0).
			result.Put("totalSumInTaxGroupA", fields[1].Substring(0));
			result.Put("totalSumInTaxGroupB", fields[2].Substring(0));
			result.Put("totalSumInTaxGroupC", fields[3].Substring(0));
			result.Put("totalSumInTaxGroupD", fields[4].Substring(0));
			result.Put("totalSumInTaxGroupE", fields[5].Substring(0));
			result.Put("totalSumInTaxGroupF", fields[6].Substring(0));
			result.Put("totalSumInTaxGroupG", fields[7].Substring(0));
			result.Put("fiscalRecordDate", fields[8].Substring(0));
			
			return result;
		}
		
		/// <summary>
		/// Reads seven fields, group totals A to G, with no leading code, unlike command 64. Any
		/// further fields are ignored.
		/// </summary>
		public FiscalResponse ExecuteCommand65Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x41, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("totalSumInTaxGroupA", fields[0]);
			result.Put("totalSumInTaxGroupB", fields[1]);
			result.Put("totalSumInTaxGroupC", fields[2]);
			result.Put("totalSumInTaxGroupD", fields[3]);
			result.Put("totalSumInTaxGroupE", fields[4]);
			result.Put("totalSumInTaxGroupF", fields[5]);
			result.Put("totalSumInTaxGroupG", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// The whole reply to code 0x44 is kept unsplit under logicalFiscalRecordsCount.
		/// </summary>
		public FiscalResponse ExecuteCommand68Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x44, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("logicalFiscalRecordsCount", response);
			
			return result;
		}
		
		/// <summary>
		/// reportTypeOption only has to be non-empty. Whatever it holds, the reply is read as nine
		/// fields.
		/// </summary>
		public FiscalResponse ExecuteCommand69Variant0Version0(string reportTypeOption)
		{
			if (VerifyInputParameters)
			{
				if (reportTypeOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (reportTypeOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			data += reportTypeOption;
			
			string response = ExecuteCommand(0x45, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The first two fields are the record number and the day total, and group totals A to
			// G follow from index 2.
			result.Put("fiscalRecordNumber", fields[0]);
			result.Put("totalSumForTheDay", fields[1]);
			result.Put("totalSumInTaxGroupA", fields[2]);
			result.Put("totalSumInTaxGroupB", fields[3]);
			result.Put("totalSumInTaxGroupC", fields[4]);
			result.Put("totalSumInTaxGroupD", fields[5]);
			result.Put("totalSumInTaxGroupE", fields[6]);
			result.Put("totalSumInTaxGroupF", fields[7]);
			result.Put("totalSumInTaxGroupG", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Only a numeric check is made; with verification off any string, including empty, is
		/// sent, and the empty form below reads the same four fields.
		/// </summary>
		public FiscalResponse ExecuteCommand70Variant0Version0(string amountInOut)
		{
			if (VerifyInputParameters)
			{
				if (notDouble(amountInOut))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
			}
			
			string data = "";
			// For "100.00", the data is "100.00". Any sign or decimal mark in the string is sent
			// as typed.
			data += amountInOut;
			
			string response = ExecuteCommand(0x46, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// Four fields are read: exitCode, the sum in the register, total inputs and total
			// outputs. A shorter reply throws at the missing index.
			result.Put("exitCode", fields[0]);
			result.Put("sumInCashRegister", fields[1]);
			result.Put("totalForAllInputs", fields[2]);
			result.Put("totalForOutputs", fields[3]);
			
			return result;
		}
		
		/// <summary>
		/// Empty-data form of code 0x46. The four reply fields are mapped exactly as in the form
		/// above.
		/// </summary>
		public FiscalResponse ExecuteCommand70Variant0Version1()
		{
			string data = "";
			
			string response = ExecuteCommand(0x46, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("exitCode", fields[0]);
			result.Put("sumInCashRegister", fields[1]);
			result.Put("totalForAllInputs", fields[2]);
			result.Put("totalForOutputs", fields[3]);
			
			return result;
		}
		
		/// <summary>
		/// Sends code 0x47 with empty data and discards the reply.
		/// </summary>
		public FiscalResponse ExecuteCommand71Variant0Version0()
		{
			string data = "";
			
			ExecuteCommand(0x47, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Both record numbers only have to pass notInt; no numeric range is applied to either one.
		/// </summary>
		public FiscalResponse ExecuteCommand73Variant0Version0(string startRecordNumber, string endRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (startRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(startRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (endRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(endRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			// For "1" and "20", the data is "1,20". The reply to code 0x49 is not read.
			string data = "";
			data += startRecordNumber;
			data += ",";
			data += endRecordNumber;
			
			ExecuteCommand(0x49, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// "W" and "X" select the two status forms of command 0x4A; both replies must have six
		/// comma-separated fields.
		/// </summary>
		public FiscalResponse ExecuteCommand74Variant0Version0()
		{
			string data = "";
			// The single letter is the whole data, and the other status form below differs only in
			// sending "X".
			data += "W";
			
			string response = ExecuteCommand(0x4A, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// Each status byte is kept as the raw text of its reply field. Nothing here converts
			// it to a number or passes it to CheckStatus.
			result.Put("statusByte0", fields[0]);
			result.Put("statusByte1", fields[1]);
			result.Put("statusByte2", fields[2]);
			result.Put("statusByte3", fields[3]);
			result.Put("statusByte4", fields[4]);
			result.Put("statusByte5", fields[5]);
			
			return result;
		}
		
		public FiscalResponse ExecuteCommand74Variant1Version0()
		{
			string data = "";
			data += "X";
			
			string response = ExecuteCommand(0x4A, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("statusByte0", fields[0]);
			result.Put("statusByte1", fields[1]);
			result.Put("statusByte2", fields[2]);
			result.Put("statusByte3", fields[3]);
			result.Put("statusByte4", fields[4]);
			result.Put("statusByte5", fields[5]);
			
			return result;
		}
		
		/// <summary>
		/// The fixed "T" is the only data, and the four reply fields are stored as text under their
		/// own keys.
		/// </summary>
		public FiscalResponse ExecuteCommand76Variant0Version0()
		{
			string data = "";
			data += "T";
			
			string response = ExecuteCommand(0x4C, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("receiptIsOpened", fields[0]);
			result.Put("countOfRegisteredSales", fields[1]);
			result.Put("lastFiscalReceiptAmount", fields[2]);
			result.Put("lastFiscalReceiptTender", fields[3]);
			
			return result;
		}
		
		/// <summary>
		/// The date pair is checked like command 50, each part at most six characters, and joined
		/// by a comma; the reply to 0x4F is dropped.
		/// </summary>
		public FiscalResponse ExecuteCommand79Variant0Version0(string startDate, string endDate)
		{
			if (VerifyInputParameters)
			{
				if (startDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (endDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (startDate.Length > 6) {
					data += startDate.Substring(0, 6);
				}
				else
				{
					data += startDate;
				}
			} else {
				data += startDate;
			}
			data += ",";
			if (AutoCutInputParameters)
			{
				if (endDate.Length > 6) {
					data += endDate.Substring(0, 6);
				}
				else
				{
					data += endDate;
				}
			} else {
				data += endDate;
			}
			
			ExecuteCommand(0x4F, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// soundData is sent unchecked and uncut, and a null becomes empty data.
		/// </summary>
		public FiscalResponse ExecuteCommand80Variant0Version0(string soundData)
		{
			string data = "";
			data += soundData;
			
			ExecuteCommand(0x50, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Multiplier must be 0..3 and decimals must be exactly "0"; only groups A to D are checked
		/// as numbers, while E, F and G are sent as given, and a null among them adds nothing to
		/// the text.
		/// </summary>
		public FiscalResponse ExecuteCommand83Variant0Version0(string inputMultiplier, string inputDecimals, string inputCurrency, string inputEnabledTaxesArray, string inputTaxGroupA, string inputTaxGroupB, string inputTaxGroupC, string inputTaxGroupD, string inputTaxGroupE, string inputTaxGroupF, string inputTaxGroupG)
		{
			string[] options;
			string option;
			
			int number;
			
			if (VerifyInputParameters)
			{
				if (inputMultiplier == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputMultiplier.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The multiplier bounds run lower first here, the reverse of the operator-code
				// methods: "-1" raises -10512 and "4" raises -10511.
				if (notInt(inputMultiplier))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(inputMultiplier);
				if (number < 0)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (notInt(inputMultiplier))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(inputMultiplier);
				if (number > 3)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (inputDecimals == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputDecimals.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				int found = 0;
				// The decimals list has one entry, so only the exact string "0" passes, and "00"
				// or " 0" raise -10504.
				string[] allowed = new string[] {"0"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(inputDecimals)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (inputCurrency == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputCurrency.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The currency text must be at most six characters, and AutoCut below trims to the
				// same six.
				if (inputCurrency.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (inputEnabledTaxesArray == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputEnabledTaxesArray.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The enabled-taxes field is at most 8 characters and is sent as one
				// comma-separated item.
				if (inputEnabledTaxesArray.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (inputTaxGroupA == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputTaxGroupA.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// Groups A to D are checked with notDouble and report -10505 when it fails, but no
				// range is set for them.
				if (notDouble(inputTaxGroupA))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
				if (inputTaxGroupB == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputTaxGroupB.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(inputTaxGroupB))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
				if (inputTaxGroupC == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputTaxGroupC.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(inputTaxGroupC))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
				if (inputTaxGroupD == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputTaxGroupD.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(inputTaxGroupD))
					throw new ArgumentException("Wrong input data. Error number(-10505)");
			}
			
			string data = "";
			// Multiplier and decimals are never cut. For "0", "0", "EUR" and "ABCD", the data
			// begins "0,0,EUR,ABCD,".
			data += inputMultiplier;
			data += ",";
			data += inputDecimals;
			data += ",";
			if (AutoCutInputParameters)
			{
				if (inputCurrency.Length > 6) {
					data += inputCurrency.Substring(0, 6);
				}
				else
				{
					data += inputCurrency;
				}
			} else {
				data += inputCurrency;
			}
			data += ",";
			if (AutoCutInputParameters)
			{
				if (inputEnabledTaxesArray.Length > 8) {
					data += inputEnabledTaxesArray.Substring(0, 8);
				}
				else
				{
					data += inputEnabledTaxesArray;
				}
			} else {
				data += inputEnabledTaxesArray;
			}
			data += ",";
			data += inputTaxGroupA;
			data += ",";
			data += inputTaxGroupB;
			data += ",";
			data += inputTaxGroupC;
			data += ",";
			data += inputTaxGroupD;
			data += ",";
			// Groups E to G follow the same comma pattern, and an empty or null group leaves two
			// commas next to each other in the data.
			data += inputTaxGroupE;
			data += ",";
			data += inputTaxGroupF;
			data += ",";
			data += inputTaxGroupG;
			
			string response = ExecuteCommand(0x53, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The reply mirrors the eleven inputs in the same order. A shorter reply throws at the
			// first missing index.
			result.Put("outputMultiplier", fields[0]);
			result.Put("outputDecimals", fields[1]);
			result.Put("outputCurrency", fields[2]);
			result.Put("outputEnabledTaxesArray", fields[3]);
			result.Put("outputTaxA", fields[4]);
			result.Put("outputTaxB", fields[5]);
			result.Put("outputTaxC", fields[6]);
			result.Put("outputTaxD", fields[7]);
			result.Put("outputTaxGroupE", fields[8]);
			result.Put("outputTaxGroupF", fields[9]);
			result.Put("outputTaxGroupG", fields[10]);
			
			return result;
		}
		
		/// <summary>
		/// Read-only form with empty data, using the same eleven-field mapping as the write form
		/// above.
		/// </summary>
		public FiscalResponse ExecuteCommand83Variant1Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x53, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("outputMultiplier", fields[0]);
			result.Put("outputDecimals", fields[1]);
			result.Put("outputCurrency", fields[2]);
			result.Put("outputEnabledTaxesArray", fields[3]);
			result.Put("outputTaxA", fields[4]);
			result.Put("outputTaxB", fields[5]);
			result.Put("outputTaxC", fields[6]);
			result.Put("outputTaxD", fields[7]);
			result.Put("outputTaxGroupE", fields[8]);
			result.Put("outputTaxGroupF", fields[9]);
			result.Put("outputTaxGroupG", fields[10]);
			
			return result;
		}
		
		/// <summary>
		/// Only I, J or K are accepted, and the payment name is at most 24 characters.
		/// </summary>
		public FiscalResponse ExecuteCommand85Variant0Version0(string additionalPaymentTypeOption, string inputAdditionalPaymentName)
		{
			string[] options;
			string option;
			
			if (VerifyInputParameters)
			{
				if (additionalPaymentTypeOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (additionalPaymentTypeOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// A two-character option such as "IJ" fails here with -10502 before the list is
				// searched.
				if (additionalPaymentTypeOption.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				int found = 0;
				string[] allowed = new string[] {"I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(additionalPaymentTypeOption)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (inputAdditionalPaymentName == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputAdditionalPaymentName.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (inputAdditionalPaymentName.Length > 24)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (additionalPaymentTypeOption.Length > 1) {
					data += additionalPaymentTypeOption.Substring(0, 1);
				}
				else
				{
					data += additionalPaymentTypeOption;
				}
			} else {
				data += additionalPaymentTypeOption;
			}
			// For "I" and "Voucher", the data is "I,Voucher".
			data += ",";
			if (AutoCutInputParameters)
			{
				if (inputAdditionalPaymentName.Length > 24) {
					data += inputAdditionalPaymentName.Substring(0, 24);
				}
				else
				{
					data += inputAdditionalPaymentName;
				}
			} else {
				data += inputAdditionalPaymentName;
			}
			
			string response = ExecuteCommand(0x55, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// Only the first character of the first reply field is kept.
			result.Put("outputText", fields[0].Substring(0, 1));
			
			return result;
		}
		
		/// <summary>
		/// Sends the option letter alone, for example "J", and keeps the whole unsplit reply under
		/// outputAdditionalPaymentName.
		/// </summary>
		public FiscalResponse ExecuteCommand85Variant0Version1(string additionalPaymentTypeOption)
		{
			string[] options;
			string option;
			
			if (VerifyInputParameters)
			{
				if (additionalPaymentTypeOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (additionalPaymentTypeOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (additionalPaymentTypeOption.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				int found = 0;
				string[] allowed = new string[] {"I", "J", "K"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(additionalPaymentTypeOption)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (additionalPaymentTypeOption.Length > 1) {
					data += additionalPaymentTypeOption.Substring(0, 1);
				}
				else
				{
					data += additionalPaymentTypeOption;
				}
			} else {
				data += additionalPaymentTypeOption;
			}
			
			string response = ExecuteCommand(0x55, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("outputAdditionalPaymentName", response);
			
			return result;
		}
		
		/// <summary>
		/// The whole reply to code 0x56 is stored unsplit under lastFiscalMemoryDate.
		/// </summary>
		public FiscalResponse ExecuteCommand86Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x56, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("lastFiscalMemoryDate", response);
			
			return result;
		}
		
		/// <summary>
		/// The reply is split on both commas and spaces, so a space inside a field would shift
		/// every later field by one.
		/// </summary>
		public FiscalResponse ExecuteCommand90Variant0Version0()
		{
			string data = "";
			// The single "1" is fixed data, and the caller supplies nothing.
			data += "1";
			
			string response = ExecuteCommand(0x5A, data);
			
			char[] separators = new char[] {',', ' '};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The seven keys take the first seven split fields in order. An empty string between
			// two adjacent separators still counts as a field, and fields after the seventh are
			// ignored.
			result.Put("printerName", fields[0]);
			result.Put("firmwareRevision", fields[1]);
			result.Put("firmwareDate", fields[2]);
			result.Put("firmwareTime", fields[3]);
			result.Put("checkSum", fields[4]);
			result.Put("softwareSwitches", fields[5]);
			result.Put("serialNumber", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// lineType is sent unchecked as the only data of code 0x5C.
		/// </summary>
		public FiscalResponse ExecuteCommand92Variant0Version0(string lineType)
		{
			string data = "";
			data += lineType;
			
			ExecuteCommand(0x5C, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Uses the same date-pair checks and "start,end" layout as commands 50 and 79, sent to
		/// code 0x5E.
		/// </summary>
		public FiscalResponse ExecuteCommand94Variant0Version0(string startDate, string endDate)
		{
			if (VerifyInputParameters)
			{
				if (startDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (endDate == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length > 6)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (startDate.Length > 6) {
					data += startDate.Substring(0, 6);
				}
				else
				{
					data += startDate;
				}
			} else {
				data += startDate;
			}
			data += ",";
			if (AutoCutInputParameters)
			{
				if (endDate.Length > 6) {
					data += endDate.Substring(0, 6);
				}
				else
				{
					data += endDate;
				}
			} else {
				data += endDate;
			}
			
			ExecuteCommand(0x5E, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// A record-number pair like command 73, sent as "start,end" to code 0x5F with the reply
		/// ignored.
		/// </summary>
		public FiscalResponse ExecuteCommand95Variant0Version0(string startFiscalRecordNumber, string endFiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (startFiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startFiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(startFiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (endFiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endFiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(endFiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += startFiscalRecordNumber;
			data += ",";
			data += endFiscalRecordNumber;
			
			ExecuteCommand(0x5F, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Reads seven group fields, A to G, without a leading subtotal, unlike the subtotal reply
		/// of command 51.
		/// </summary>
		public FiscalResponse ExecuteCommand97Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x61, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("taxGroupA", fields[0]);
			result.Put("taxGroupB", fields[1]);
			result.Put("taxGroupC", fields[2]);
			result.Put("taxGroupD", fields[3]);
			result.Put("taxGroupE", fields[4]);
			result.Put("taxGroupF", fields[5]);
			result.Put("taxGroupG", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// The whole reply to code 0x63 is stored unsplit under vatNumber.
		/// </summary>
		public FiscalResponse ExecuteCommand99Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x63, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("vatNumber", response);
			
			return result;
		}
		
		/// <summary>
		/// inputText is sent unchecked to code 0x64, and the reply is not read.
		/// </summary>
		public FiscalResponse ExecuteCommand100Variant0Version0(string inputText)
		{
			string data = "";
			data += inputText;
			
			ExecuteCommand(0x64, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Operator code 1..16; both passwords must be 4..8 characters, so the cut to 8 only
		/// applies when verification is off.
		/// </summary>
		public FiscalResponse ExecuteCommand101Variant0Version0(string operatorCode, string oldOperatorPassword, string newOperatorPassword)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (operatorCode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(operatorCode);
				if (number > 16)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(operatorCode);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (oldOperatorPassword == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (oldOperatorPassword.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// These are length checks, not numeric ones: "abcd" passes as a password, "abc"
				// fails with -10503, and a nine-character password fails with -10502.
				if (oldOperatorPassword.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (oldOperatorPassword.Length < 4)
					throw new ArgumentException("Wrong input data. Error number(-10503)");
				if (newOperatorPassword == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (newOperatorPassword.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (newOperatorPassword.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (newOperatorPassword.Length < 4)
					throw new ArgumentException("Wrong input data. Error number(-10503)");
			}
			
			string data = "";
			// operatorCode is never cut. For "1", "0000" and "1234", the data is "1,0000,1234".
			data += operatorCode;
			data += ",";
			if (AutoCutInputParameters)
			{
				if (oldOperatorPassword.Length > 8) {
					data += oldOperatorPassword.Substring(0, 8);
				}
				else
				{
					data += oldOperatorPassword;
				}
			} else {
				data += oldOperatorPassword;
			}
			data += ",";
			if (AutoCutInputParameters)
			{
				if (newOperatorPassword.Length > 8) {
					data += newOperatorPassword.Substring(0, 8);
				}
				else
				{
					data += newOperatorPassword;
				}
			} else {
				data += newOperatorPassword;
			}
			
			ExecuteCommand(0x65, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Name is limited to 30 characters and is sent last, after code and password.
		/// </summary>
		public FiscalResponse ExecuteCommand102Variant0Version0(string operatorCode, string operatorPassword, string operatorName)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (operatorCode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(operatorCode);
				if (number > 16)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(operatorCode);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (operatorPassword == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorPassword.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// The password rule of 4 to 8 characters matches command 101, and the name rule of
				// 1 to 30 characters follows it.
				if (operatorPassword.Length > 8)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				if (operatorPassword.Length < 4)
					throw new ArgumentException("Wrong input data. Error number(-10503)");
				if (operatorName == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorName.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorName.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
			}
			
			string data = "";
			// For code "2", password "1234" and name "Cashier 2", the data is "2,1234,Cashier 2".
			data += operatorCode;
			data += ",";
			if (AutoCutInputParameters)
			{
				if (operatorPassword.Length > 8) {
					data += operatorPassword.Substring(0, 8);
				}
				else
				{
					data += operatorPassword;
				}
			} else {
				data += operatorPassword;
			}
			data += ",";
			if (AutoCutInputParameters)
			{
				if (operatorName.Length > 30) {
					data += operatorName.Substring(0, 30);
				}
				else
				{
					data += operatorName;
				}
			} else {
				data += operatorName;
			}
			
			ExecuteCommand(0x66, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Reads ten fields: a flag, group amounts A to G, then two final fields kept under the
		/// keys Inv and InvNmb.
		/// </summary>
		public FiscalResponse ExecuteCommand103Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x67, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("saleVoidIsPossible", fields[0]);
			result.Put("taxGroupA", fields[1]);
			result.Put("taxGroupB", fields[2]);
			result.Put("taxGroupC", fields[3]);
			result.Put("taxGroupD", fields[4]);
			result.Put("taxGroupE", fields[5]);
			result.Put("taxGroupF", fields[6]);
			result.Put("taxGroupG", fields[7]);
			result.Put("Inv", fields[8]);
			result.Put("InvNmb", fields[9]);
			
			return result;
		}
		
		/// <summary>
		/// Sends code 0x69 with empty data; the reply is not used.
		/// </summary>
		public FiscalResponse ExecuteCommand105Variant0Version0()
		{
			string data = "";
			
			ExecuteCommand(0x69, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// mSec is sent unchecked, exactly as typed.
		/// </summary>
		public FiscalResponse ExecuteCommand106Variant0Version0(string mSec)
		{
			string data = "";
			data += mSec;
			
			ExecuteCommand(0x6A, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Same request and nine-field mapping as command 69, but sent with code 0x6C.
		/// </summary>
		public FiscalResponse ExecuteCommand108Variant0Version0(string reportTypeOption)
		{
			if (VerifyInputParameters)
			{
				if (reportTypeOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (reportTypeOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			data += reportTypeOption;
			
			string response = ExecuteCommand(0x6C, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("fiscalRecordNumber", fields[0]);
			result.Put("totalSumForTheDay", fields[1]);
			result.Put("totalSumInTaxGroupA", fields[2]);
			result.Put("totalSumInTaxGroupB", fields[3]);
			result.Put("totalSumInTaxGroupC", fields[4]);
			result.Put("totalSumInTaxGroupD", fields[5]);
			result.Put("totalSumInTaxGroupE", fields[6]);
			result.Put("totalSumInTaxGroupF", fields[7]);
			result.Put("totalSumInTaxGroupG", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// receiptCount only has to pass notInt, and no range is applied before it is sent.
		/// </summary>
		public FiscalResponse ExecuteCommand109Variant0Version0(string receiptCount)
		{
			if (VerifyInputParameters)
			{
				if (receiptCount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (receiptCount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(receiptCount))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += receiptCount;
			
			ExecuteCommand(0x6D, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Reads ten fields: eight payment totals in a fixed order, then the current record number
		/// and the next receipt number.
		/// </summary>
		public FiscalResponse ExecuteCommand110Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x6E, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("paidInCash", fields[0]);
			result.Put("paidWithCreditCart", fields[1]);
			result.Put("paidWithDebitCard", fields[2]);
			result.Put("paidWithCheque", fields[3]);
			result.Put("paidInAdditionalPaymentType1", fields[4]);
			result.Put("paidInAdditionalPaymentType2", fields[5]);
			result.Put("paidInAdditionalPaymentType3", fields[6]);
			result.Put("paidInAdditionalPaymentType4", fields[7]);
			result.Put("currentFiscalRecordNumber", fields[8]);
			result.Put("nextFiscalReceiptNumber", fields[9]);
			
			return result;
		}
		
		/// <summary>
		/// Option must be exactly "S" and is placed directly in front of the start number with no
		/// separator, for example "S1,100".
		/// </summary>
		public FiscalResponse ExecuteCommand111Variant0Version0(string printOption, string startItemNumber, string endItemNumber)
		{
			string[] options;
			string option;
			int number;
			
			if (VerifyInputParameters)
			{
				if (printOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (printOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (printOption.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				int found = 0;
				string[] allowed = new string[] {"S"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(printOption)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (startItemNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (startItemNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// startItemNumber passes notInt twice, first for -10510 and then for -10512. The
				// lower bound of 1 is the only range applied to it.
				if (notInt(startItemNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				// Start number must be at least 1 and the end number at most 999999999.
				if (notInt(startItemNumber))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(startItemNumber);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (endItemNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (endItemNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// endItemNumber likewise passes notInt twice, for -10510 and then -10511, and has
				// only an upper bound.
				if (notInt(endItemNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(endItemNumber))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(endItemNumber);
				if (number > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (printOption.Length > 1) {
					data += printOption.Substring(0, 1);
				}
				else
				{
					data += printOption;
				}
			} else {
				data += printOption;
			}
			data += startItemNumber;
			data += ",";
			data += endItemNumber;
			
			string response = ExecuteCommand(0x6F, data);
			
			FiscalResponse result = new FiscalResponse();
			// The whole reply is kept unsplit as errorCode.
			result.Put("errorCode", response);
			
			return result;
		}
		
		/// <summary>
		/// Item-group form: "S", "1", "100" and "5" give "S1,100,5".
		/// </summary>
		public FiscalResponse ExecuteCommand111Variant1Version0(string Option, string StartNum, string EndNum, string itemGroup)
		{
			string[] options;
			string option;
			int number;
			
			if (VerifyInputParameters)
			{
				if (Option == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (Option.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (Option.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				int found = 0;
				string[] allowed = new string[] {"S"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(Option)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
				if (StartNum == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (StartNum.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				// StartNum and EndNum get the same checks as in the form above: at least 1 and at
				// most 999999999.
				if (notInt(StartNum))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(StartNum))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(StartNum);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (EndNum == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (EndNum.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(EndNum))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(EndNum))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(EndNum);
				if (number > 999999999)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (itemGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemGroup))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(itemGroup);
				// The item group must lie in 1..99 and is sent after a second comma.
				if (number > 99)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(itemGroup))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(itemGroup);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (Option.Length > 1) {
					data += Option.Substring(0, 1);
				}
				else
				{
					data += Option;
				}
			} else {
				data += Option;
			}
			data += StartNum;
			data += ",";
			data += EndNum;
			data += ",";
			data += itemGroup;
			
			string response = ExecuteCommand(0x6F, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", response);
			
			return result;
		}
		
		/// <summary>
		/// Only the option is sent, so the data is the single "S".
		/// </summary>
		public FiscalResponse ExecuteCommand111Variant2Version0(string printOption)
		{
			string[] options;
			string option;
			
			if (VerifyInputParameters)
			{
				if (printOption == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (printOption.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (printOption.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				int found = 0;
				string[] allowed = new string[] {"S"};
				options = allowed;
				string[] list = options;
				int index = 0;
				while (index < list.Length)
				{
					option = list[index];
					if (option.Equals(printOption)) {
						found = 1;
						break;
					}
					index++;
				}
				if (found == 0)
					throw new ArgumentException("Wrong input data. Error number(-10504)");
			}
			
			string data = "";
			if (AutoCutInputParameters)
			{
				if (printOption.Length > 1) {
					data += printOption.Substring(0, 1);
				}
				else
				{
					data += printOption;
				}
			} else {
				data += printOption;
			}
			
			string response = ExecuteCommand(0x6F, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", response);
			
			return result;
		}
		
		/// <summary>
		/// The operator code must be 1 to 16 and reports three error numbers: -10510 for a
		/// non-integer, -10511 above 16 and -10512 below 1.
		/// </summary>
		public FiscalResponse ExecuteCommand112Variant0Version0(string operatorCode)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (operatorCode == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(operatorCode);
				if (number > 16)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(operatorCode);
				if (number < 1)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
			}
			
			string data = "";
			data += operatorCode;
			
			string response = ExecuteCommand(0x70, data);
			
			// Splitting on both "," and ";" puts eleven values into one field array, so a reply
			// with fewer fields throws at the missing index.
			char[] separators = new char[] {',', ';'};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// The eleven keys take the split fields in order, whichever of the two separators
			// stood before each field.
			result.Put("receiptCountForOperator", fields[0]);
			result.Put("registeredSalesCountForOperator", fields[1]);
			result.Put("totalAccumulatedSum", fields[2]);
			result.Put("discountCountForOperator", fields[3]);
			result.Put("totalDiscounts", fields[4]);
			result.Put("surchargeCountForOperator", fields[5]);
			result.Put("totalSurcharges", fields[6]);
			result.Put("voidCountForOperator", fields[7]);
			result.Put("totalVoidSum", fields[8]);
			result.Put("operatorName", fields[9]);
			result.Put("operatorPassword", fields[10]);
			
			return result;
		}
		
		/// <summary>
		/// The whole reply to code 0x71 is stored unsplit under lastDocumentNumber.
		/// </summary>
		public FiscalResponse ExecuteCommand113Variant0Version0()
		{
			string data = "";
			
			string response = ExecuteCommand(0x71, data);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("lastDocumentNumber", response);
			
			return result;
		}
		
		/// <summary>
		/// The fixed value after the record number selects the reply layout: "0" here, and 1 to 6
		/// in the other forms of this command.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant0Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			// For record "25", the data is "25,0".
			data += fiscalRecordNumber;
			data += ",";
			data += "0";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			// Reads nine fields: error code, last tax-rate record, decimals, enabled taxes, rates
			// A to D and a date-time.
			result.Put("errorCode", fields[0]);
			result.Put("lastTaxRatesRecordNumber", fields[1]);
			result.Put("decimalsCount", fields[2]);
			result.Put("enabledTaxArray", fields[3]);
			result.Put("taxPercentRateA", fields[4]);
			result.Put("taxPercentRateB", fields[5]);
			result.Put("taxPercentRateC", fields[6]);
			result.Put("taxPercentRateD", fields[7]);
			result.Put("dateAndTime", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "1" reads the turnover in groups A to E plus specialTax for one record, so "25"
		/// sends "25,1".
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant1Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "1";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("totalTurnoverInTaxGroupA", fields[3]);
			result.Put("totalTurnoverInTaxGroupB", fields[4]);
			result.Put("totalTurnoverInTaxGroupC", fields[5]);
			result.Put("totalTurnoverInTaxGroupD", fields[6]);
			result.Put("totalTurnoverInTaxGroupE", fields[7]);
			result.Put("specialTax", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Range form: the selector sits between the two record numbers, giving "first,1,second".
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant1Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber1))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (fiscalRecordNumber2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber2))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			// Records 10 and 20 give "10,1,20", and the reply keys are the same as for a single
			// record.
			data += fiscalRecordNumber1;
			data += ",";
			data += "1";
			data += ",";
			data += fiscalRecordNumber2;
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("totalTurnoverInTaxGroupA", fields[3]);
			result.Put("totalTurnoverInTaxGroupB", fields[4]);
			result.Put("totalTurnoverInTaxGroupC", fields[5]);
			result.Put("totalTurnoverInTaxGroupD", fields[6]);
			result.Put("totalTurnoverInTaxGroupE", fields[7]);
			result.Put("specialTax", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "2" gives net amounts for groups A to E and specialTax, in nine fields.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant2Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "2";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("netAmountInTaxGroupA", fields[3]);
			result.Put("netAmountInTaxGroupB", fields[4]);
			result.Put("netAmountInTaxGroupC", fields[5]);
			result.Put("netAmountInTaxGroupD", fields[6]);
			result.Put("netAmountInTaxGroupE", fields[7]);
			result.Put("specialTax", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Range form of selector 2, for example "10,2,20", with the same nine-field mapping as the
		/// single-record form.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant2Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber1))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (fiscalRecordNumber2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber2))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber1;
			data += ",";
			data += "2";
			data += ",";
			data += fiscalRecordNumber2;
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("netAmountInTaxGroupA", fields[3]);
			result.Put("netAmountInTaxGroupB", fields[4]);
			result.Put("netAmountInTaxGroupC", fields[5]);
			result.Put("netAmountInTaxGroupD", fields[6]);
			result.Put("netAmountInTaxGroupE", fields[7]);
			result.Put("specialTax", fields[8]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "3" reads VAT sums for groups A to D only, in seven fields.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant3Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "3";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("vatSumInTaxGroupA", fields[3]);
			result.Put("vatSumInTaxGroupB", fields[4]);
			result.Put("vatSumInTaxGroupC", fields[5]);
			result.Put("vatSumInTaxGroupD", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// Range form of selector 3, for example "10,3,20"; fields after the seventh are ignored.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant3Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber1))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
				if (fiscalRecordNumber2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber2))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber1;
			data += ",";
			data += "3";
			data += ",";
			data += fiscalRecordNumber2;
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("fiscalReceiptsCount", fields[2]);
			result.Put("vatSumInTaxGroupA", fields[3]);
			result.Put("vatSumInTaxGroupB", fields[4]);
			result.Put("vatSumInTaxGroupC", fields[5]);
			result.Put("vatSumInTaxGroupD", fields[6]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "4" returns six fields: the error code, three record numbers, the electronic
		/// journal number and a date-time.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant4Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "4";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("outputFiscalRecordNumber", fields[1]);
			result.Put("lastTaxRatesRecordNumber", fields[2]);
			result.Put("lastResetRecordNumber", fields[3]);
			result.Put("lastElectronicJournalNumber", fields[4]);
			result.Put("dateAndTime", fields[5]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "5" reads eight fields. Unlike selector 0, no record-number field comes before
		/// decimalsCount.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant5Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "5";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("decimalsCount", fields[1]);
			result.Put("enabledTaxArray", fields[2]);
			result.Put("taxPercentRateA", fields[3]);
			result.Put("taxPercentRateB", fields[4]);
			result.Put("taxPercentRateC", fields[5]);
			result.Put("taxPercentRateD", fields[6]);
			result.Put("dateAndTime", fields[7]);
			
			return result;
		}
		
		/// <summary>
		/// Selector "6" gives two fields, the error code and a date-time.
		/// </summary>
		public FiscalResponse ExecuteCommand114Variant6Version0(string fiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (fiscalRecordNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (fiscalRecordNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(fiscalRecordNumber))
					throw new ArgumentException("Wrong input data. Error number(-10510)");
			}
			
			string data = "";
			data += fiscalRecordNumber;
			data += ",";
			data += "6";
			
			string response = ExecuteCommand(0x72, data);
			
			char[] separators = new char[] {','};
			
			string[] fields = response.Split(separators);
			
			FiscalResponse result = new FiscalResponse();
			result.Put("errorCode", fields[0]);
			result.Put("dateAndTime", fields[1]);
			
			return result;
		}
		
		/// <summary>
		/// Row number must lie in 0..95; rowData follows after a comma and is only checked for
		/// presence.
		/// </summary>
		public FiscalResponse ExecuteCommand115Variant0Version0(string rowNumber, string rowData)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (rowNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (rowNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(rowNumber))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				// Row bounds are upper first: "96" raises -10511 and "-1" raises -10512.
				number = int.Parse(rowNumber);
				if (number > 95)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(rowNumber))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(rowNumber);
				if (number < 0)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				if (rowData == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (rowData.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
			}
			
			string data = "";
			// For row 3 and the text "Welcome", the data is "3,Welcome". rowData is neither cut
			// nor length-limited.
			data += rowNumber;
			data += ",";
			data += rowData;
			
			ExecuteCommand(0x73, data);
			
			FiscalResponse result = new FiscalResponse();
			
			return result;
		}
		
		/// <summary>
		/// Reads back one row, with the bounds 0 to 95 checked as in the write form.
		/// </summary>
		public FiscalResponse ExecuteCommand115Variant1Version0(string rowNumber)
		{
			int number;
			
			if (VerifyInputParameters)
			{
				if (rowNumber == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (rowNumber.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(rowNumber))
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				number = int.Parse(rowNumber);
				if (number > 95)
					throw new ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(rowNumber))
					throw new ArgumentException("Wrong input data. Error number(-10512)");
				number = int.Parse(rowNumber);
				if (number < 0)
					throw new ArgumentException("Wrong input data. Error number(-10512)");
			}
			
			string data = "";
			// "R" in front of the row number turns the write command into a read of that row.
			data += "R";
			// For row 3, the data is "R3", with no comma between the letter and the number.
			data += rowNumber;
			
			string response = ExecuteCommand(0x73, data);
			
			FiscalResponse result = new FiscalResponse();
			// The whole reply is stored unsplit under rowData.
			result.Put("rowData", response);
			
			return result;
		}
	}
}
