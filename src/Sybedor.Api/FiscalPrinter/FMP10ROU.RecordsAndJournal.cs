/*
 * Wraps printer commands 108 to 115, 120 and 122. Each public method builds one parameter string,
 * sends it through ExecuteCommand with the command byte, and turns the reply into a FiscalResponse
 * keyed by field name; the byte matches the decimal in the method name, so 0x6c is 108 and 0x7a is
 * 122. When VerifyInputParameters is set, arguments are checked first, and a bad one raises
 * ArgumentException carrying a negative code. The codes are -10500 for null or empty, -10502 for
 * too long, -10504 for a value outside the allowed set, -10510 or -10511 for a non-integer, -10511
 * above the maximum and -10512 below the minimum. Replies are read by position, so each key name
 * depends on the printer returning fields in the listed order. Methods that ignore the reply
 * return a FiscalResponse with Count 0.
 */
using System;

namespace Sybedor.Api.FiscalPrinter
{
    public partial class FMP10ROU : FiscalPrinter
    {
        /// <summary>
        /// Sends the report option unchanged as the whole parameter string and reads eight
        /// comma-separated totals back. For example, the reply
        /// "17,100.00,50.00,30.00,20.00,0.00,0.00,0.00" maps 17 to fiscalRecordNumber and the last
        /// 0.00 to totalSumInSpecialTax. A reply with fewer than eight fields makes the indexing
        /// throw IndexOutOfRangeException, and extra fields are ignored. The option is only checked
        /// for null or empty, never against a set of values.
        /// </summary>
        public FiscalResponse ExecuteCommand108Variant0Version0(string reportTypeOption)
	    {
		if (VerifyInputParameters)
		{
		// These checks run only under verification. With VerifyInputParameters off, a null option
		// concatenates as an empty string, so an empty parameter string is sent.
		if (reportTypeOption == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(reportTypeOption.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		}
		string inputParams = "";
		inputParams += reportTypeOption;
		string response = ExecuteCommand(0x6c, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("fiscalRecordNumber", strArrayOutParams[0]);
		fiscalResponse.Put("totalSumForTheDay", strArrayOutParams[1]);
		fiscalResponse.Put("totalSumInTaxGroupA", strArrayOutParams[2]);
		fiscalResponse.Put("totalSumInTaxGroupB", strArrayOutParams[3]);
		fiscalResponse.Put("totalSumInTaxGroupC", strArrayOutParams[4]);
		fiscalResponse.Put("totalSumInTaxGroupD", strArrayOutParams[5]);
		fiscalResponse.Put("totalSumInTaxGroupE", strArrayOutParams[6]);
		fiscalResponse.Put("totalSumInSpecialTax", strArrayOutParams[7]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends the count as the only parameter; notInt is the only format check and no range is
        /// enforced. The reply string is discarded, so the returned FiscalResponse has no keys.
        /// </summary>
        public FiscalResponse ExecuteCommand109Variant0Version0(string receiptCount)
	    {
		if (VerifyInputParameters)
		{
		if (receiptCount == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(receiptCount.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(receiptCount))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += receiptCount;
		ExecuteCommand(0x6d, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		return fiscalResponse;
	    }
        /// <summary>
        /// Takes no parameters and reads ten comma-separated fields: eight payment totals, then the
        /// current fiscal record number and the next receipt number. A reply with fewer than ten
        /// fields throws IndexOutOfRangeException.
        /// </summary>
        public FiscalResponse ExecuteCommand110Variant0Version0()
	    {
		string inputParams = "";
		string response = ExecuteCommand(0x6e, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("paidInCash", strArrayOutParams[0]);
		fiscalResponse.Put("paidWithCreditCart", strArrayOutParams[1]);
		fiscalResponse.Put("paidWithDebitCard", strArrayOutParams[2]);
		fiscalResponse.Put("paidWithCheque", strArrayOutParams[3]);
		fiscalResponse.Put("paidInAdditionalPaymentType1", strArrayOutParams[4]);
		fiscalResponse.Put("paidInAdditionalPaymentType2", strArrayOutParams[5]);
		fiscalResponse.Put("paidInAdditionalPaymentType3", strArrayOutParams[6]);
		fiscalResponse.Put("paidInAdditionalPaymentType4", strArrayOutParams[7]);
		fiscalResponse.Put("currentFiscalRecordNumber", strArrayOutParams[8]);
		fiscalResponse.Put("nextFiscalReceiptNumber", strArrayOutParams[9]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Joins option, start and end with no separator between the option letter and the start
        /// number, so "S", "1" and "20" become "S1,20". Verification accepts only the single letter
        /// "S", a start of at least 1 and an end of at most 999999999. The whole reply is stored
        /// under errorCode without splitting.
        /// </summary>
        public FiscalResponse ExecuteCommand111Variant0Version0(string printOption, string startItemNumber, string endItemNumber)
	    {
		if (VerifyInputParameters)
		{
		if (printOption == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(printOption.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		// A length above one fails here with -10502 before the value-set check, so the -10504 loop
		// below only ever sees one-character strings.
		if(printOption.Length > 1)
		throw new System.ArgumentException ("Wrong input data. Error number(-10502)");
		bool printOptionCheckFlag = false;
		// This array holds the allowed values. Equals is case-sensitive, so a lowercase "s" fails
		// with -10504.
		String[] printOptionVals = { "S",};
		foreach (string printOptionVal in printOptionVals)
		{
			if (printOptionVal.Equals(printOption))
			{
				printOptionCheckFlag = true;
				break;
			}
		}
		if (!printOptionCheckFlag)
			throw new System.ArgumentException ("Wrong input data. Error number(-10504)");
		if (startItemNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(startItemNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(startItemNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if(notInt(startItemNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int startItemNumberValue = int.Parse(startItemNumber);
		if (startItemNumberValue < 1)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		if (endItemNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(endItemNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(endItemNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if(notInt(endItemNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		int endItemNumberValue = int.Parse(endItemNumber);
		if (endItemNumberValue > 999999999)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		}
		string inputParams = "";
		// The cut to the first character matters only when verification is off, because a verified
		// option longer than one character has already thrown -10502. With the cut on, "SX" is
		// sent as "S". A null option throws NullReferenceException at the Length test.
		if (AutoCutInputParameters)
		{
			if (printOption.Length > 1)
			{
				inputParams += printOption.Substring (0, 1);
			}
			else
			{
				inputParams += printOption;
			}
		}
		else
		{
				// Without the cut the option is appended as given, so an unverified "SX" with 1
				// and 20 produces "SX1,20".
				inputParams += printOption;
		}
		inputParams += startItemNumber;
		inputParams += ",";
		inputParams += endItemNumber;
		string response = ExecuteCommand(0x6f, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// Uses the same command byte and layout as the two-number form, with the item group
        /// appended as a fourth part: "S", "1", "20" and "5" become "S1,20,5". The group must be an
        /// integer from 1 to 99. A non-integer group fails with -10511 rather than the -10510 used
        /// for the numbers.
        /// </summary>
        public FiscalResponse ExecuteCommand111Variant1Version0(string Option, string StartNum, string EndNum, string itemGroup)
	    {
		if (VerifyInputParameters)
		{
		if (Option == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(Option.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(Option.Length > 1)
		throw new System.ArgumentException ("Wrong input data. Error number(-10502)");
		bool OptionCheckFlag = false;
		String[] OptionVals = { "S",};
		foreach (string OptionVal in OptionVals)
		{
			if (OptionVal.Equals(Option))
			{
				OptionCheckFlag = true;
				break;
			}
		}
		if (!OptionCheckFlag)
			throw new System.ArgumentException ("Wrong input data. Error number(-10504)");
		if (StartNum == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(StartNum.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(StartNum))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if(notInt(StartNum))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int StartNumValue = int.Parse(StartNum);
		if (StartNumValue < 1)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		if (EndNum == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(EndNum.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(EndNum))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if(notInt(EndNum))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		int EndNumValue = int.Parse(EndNum);
		if (EndNumValue > 999999999)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		if (itemGroup == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(itemGroup.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(itemGroup))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		// The upper bound of 99 is tested before the lower bound of 1, so "100" fails with -10511
		// and "0" fails with -10512.
		int itemGroupValue = int.Parse(itemGroup);
		if (itemGroupValue > 99)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		if(notInt(itemGroup))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int itemGroupValue1 = int.Parse(itemGroup);
		if (itemGroupValue1 < 1)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		}
		string inputParams = "";
		if (AutoCutInputParameters)
		{
			if (Option.Length > 1)
			{
				inputParams += Option.Substring (0, 1);
			}
			else
			{
				inputParams += Option;
			}
		}
		else
		{
				inputParams += Option;
		}
		inputParams += StartNum;
		inputParams += ",";
		inputParams += EndNum;
		inputParams += ",";
		inputParams += itemGroup;
		string response = ExecuteCommand(0x6f, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends only the option letter, so verified input always produces the single-character
        /// parameter "S". The reply is stored whole under errorCode.
        /// </summary>
        public FiscalResponse ExecuteCommand111Variant2Version0(string printOption)
	    {
		if (VerifyInputParameters)
		{
		if (printOption == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(printOption.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(printOption.Length > 1)
		throw new System.ArgumentException ("Wrong input data. Error number(-10502)");
		bool printOptionCheckFlag = false;
		String[] printOptionVals = { "S",};
		foreach (string printOptionVal in printOptionVals)
		{
			if (printOptionVal.Equals(printOption))
			{
				printOptionCheckFlag = true;
				break;
			}
		}
		if (!printOptionCheckFlag)
			throw new System.ArgumentException ("Wrong input data. Error number(-10504)");
		}
		string inputParams = "";
		if (AutoCutInputParameters)
		{
			if (printOption.Length > 1)
			{
				inputParams += printOption.Substring (0, 1);
			}
			else
			{
				inputParams += printOption;
			}
		}
		else
		{
				inputParams += printOption;
		}
		string response = ExecuteCommand(0x6f, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// When verified, the operator code must be an integer from 1 to 16. It is sent as the only
        /// parameter.
        /// </summary>
        public FiscalResponse ExecuteCommand112Variant0Version0(string operatorCode)
	    {
		if (VerifyInputParameters)
		{
		if (operatorCode == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(operatorCode.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(operatorCode))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if(notInt(operatorCode))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		int operatorCodeValue = int.Parse(operatorCode);
		// The upper bound is checked before the lower one, so "17" gives -10511 and "0" gives
		// -10512.
		if (operatorCodeValue > 16)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		if(notInt(operatorCode))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int operatorCodeValue1 = int.Parse(operatorCode);
		if (operatorCodeValue1 < 1)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		}
		string inputParams = "";
		inputParams += operatorCode;
		string response = ExecuteCommand(0x70, inputParams);
		// The reply is split on both commas and semicolons, so either character ends a field.
		// Eleven fields are read, ending with operatorName and operatorPassword. Either separator
		// inside the name splits it and moves the password up one index. A reply with fewer than
		// eleven fields throws IndexOutOfRangeException.
		string[] strArrayOutParams = response.Split(new char[] {',' ,';'});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("receiptCountForOperator", strArrayOutParams[0]);
		fiscalResponse.Put("registeredSalesCountForOperator", strArrayOutParams[1]);
		fiscalResponse.Put("totalAccumulatedSum", strArrayOutParams[2]);
		fiscalResponse.Put("discountCountForOperator", strArrayOutParams[3]);
		fiscalResponse.Put("totalDiscounts", strArrayOutParams[4]);
		fiscalResponse.Put("surchargeCountForOperator", strArrayOutParams[5]);
		fiscalResponse.Put("totalSurcharges", strArrayOutParams[6]);
		fiscalResponse.Put("voidCountForOperator", strArrayOutParams[7]);
		fiscalResponse.Put("totalVoidSum", strArrayOutParams[8]);
		fiscalResponse.Put("operatorName", strArrayOutParams[9]);
		fiscalResponse.Put("operatorPassword", strArrayOutParams[10]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Takes no parameters; the reply is stored unsplit under lastDocumentNumber.
        /// </summary>
        public FiscalResponse ExecuteCommand113Variant0Version0()
	    {
		string inputParams = "";
		string response = ExecuteCommand(0x71, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("lastDocumentNumber", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// Command 114 takes a record number, a comma and a subtype digit from 0 to 6, so record 42
        /// here is sent as "42,0". The record number is only checked to be an integer, with no
        /// range limit. Subtype 0 reads nine fields, errorCode first.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant0Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		// The subtype is a fixed literal, so each variant of command 114 always asks for one
		// subtype, and the field layout parsed below depends on that digit.
		inputParams += "0";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("lastTaxRatesRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("decimalsCount", strArrayOutParams[2]);
		fiscalResponse.Put("enabledTaxArray", strArrayOutParams[3]);
		fiscalResponse.Put("taxPercentRateA", strArrayOutParams[4]);
		fiscalResponse.Put("taxPercentRateB", strArrayOutParams[5]);
		fiscalResponse.Put("taxPercentRateC", strArrayOutParams[6]);
		fiscalResponse.Put("taxPercentRateD", strArrayOutParams[7]);
		fiscalResponse.Put("dateAndTime", strArrayOutParams[8]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 1 for a single record reads nine fields: turnover for groups A to E, followed by
        /// specialTax.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant1Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "1";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("totalTurnoverInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("totalTurnoverInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("totalTurnoverInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("totalTurnoverInTaxGroupD", strArrayOutParams[6]);
		fiscalResponse.Put("totalTurnoverInTaxGroupE", strArrayOutParams[7]);
		fiscalResponse.Put("specialTax", strArrayOutParams[8]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Range form of subtype 1: "42" and "57" become "42,1,57". The second number goes after
        /// the subtype digit, not next to the first number. The reply is parsed into the same nine
        /// fields as the single-record form.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant1Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber1 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber1.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber1))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if (fiscalRecordNumber2 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber2.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber2))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber1;
		inputParams += ",";
		inputParams += "1";
		inputParams += ",";
		inputParams += fiscalRecordNumber2;
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("totalTurnoverInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("totalTurnoverInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("totalTurnoverInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("totalTurnoverInTaxGroupD", strArrayOutParams[6]);
		fiscalResponse.Put("totalTurnoverInTaxGroupE", strArrayOutParams[7]);
		fiscalResponse.Put("specialTax", strArrayOutParams[8]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 2 reads nine fields in the same positions as subtype 1, but names positions
        /// three to seven as net amounts rather than turnover.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant2Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "2";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("netAmountInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("netAmountInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("netAmountInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("netAmountInTaxGroupD", strArrayOutParams[6]);
		fiscalResponse.Put("netAmountInTaxGroupE", strArrayOutParams[7]);
		fiscalResponse.Put("specialTax", strArrayOutParams[8]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Range form of subtype 2, built as first number, "2", second number; for example
        /// "10,2,20". Parsing matches the single-record form.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant2Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber1 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber1.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber1))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if (fiscalRecordNumber2 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber2.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber2))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber1;
		inputParams += ",";
		inputParams += "2";
		inputParams += ",";
		inputParams += fiscalRecordNumber2;
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("netAmountInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("netAmountInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("netAmountInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("netAmountInTaxGroupD", strArrayOutParams[6]);
		fiscalResponse.Put("netAmountInTaxGroupE", strArrayOutParams[7]);
		fiscalResponse.Put("specialTax", strArrayOutParams[8]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 3 reads only seven fields: VAT sums for groups A to D, with no group E or
        /// special tax. Any further fields in the reply are ignored.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant3Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "3";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("vatSumInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("vatSumInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("vatSumInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("vatSumInTaxGroupD", strArrayOutParams[6]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Range form of subtype 3, sent as for example "10,3,20" and parsed into the same seven
        /// fields as the single-record form.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant3Version1(string fiscalRecordNumber1, string fiscalRecordNumber2)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber1 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber1.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber1))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		if (fiscalRecordNumber2 == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber2.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber2))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber1;
		inputParams += ",";
		inputParams += "3";
		inputParams += ",";
		inputParams += fiscalRecordNumber2;
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("fiscalReceiptsCount", strArrayOutParams[2]);
		fiscalResponse.Put("vatSumInTaxGroupA", strArrayOutParams[3]);
		fiscalResponse.Put("vatSumInTaxGroupB", strArrayOutParams[4]);
		fiscalResponse.Put("vatSumInTaxGroupC", strArrayOutParams[5]);
		fiscalResponse.Put("vatSumInTaxGroupD", strArrayOutParams[6]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 4 reads six fields: the output record number; the last tax-rates, reset and
        /// electronic journal record numbers; and a date-time kept as text.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant4Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "4";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("outputFiscalRecordNumber", strArrayOutParams[1]);
		fiscalResponse.Put("lastTaxRatesRecordNumber", strArrayOutParams[2]);
		fiscalResponse.Put("lastResetRecordNumber", strArrayOutParams[3]);
		fiscalResponse.Put("lastElectronicJournalNumber", strArrayOutParams[4]);
		fiscalResponse.Put("dateAndTime", strArrayOutParams[5]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 5 parses the keys of subtype 0 except lastTaxRatesRecordNumber, so each key sits
        /// one index lower. For example, decimalsCount is at index 1 here but at index 2 in subtype
        /// 0.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant5Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "5";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("decimalsCount", strArrayOutParams[1]);
		fiscalResponse.Put("enabledTaxArray", strArrayOutParams[2]);
		fiscalResponse.Put("taxPercentRateA", strArrayOutParams[3]);
		fiscalResponse.Put("taxPercentRateB", strArrayOutParams[4]);
		fiscalResponse.Put("taxPercentRateC", strArrayOutParams[5]);
		fiscalResponse.Put("taxPercentRateD", strArrayOutParams[6]);
		fiscalResponse.Put("dateAndTime", strArrayOutParams[7]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Subtype 6 reads just errorCode and dateAndTime. A reply with only one field throws
        /// IndexOutOfRangeException.
        /// </summary>
        public FiscalResponse ExecuteCommand114Variant6Version0(string fiscalRecordNumber)
	    {
		if (VerifyInputParameters)
		{
		if (fiscalRecordNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(fiscalRecordNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(fiscalRecordNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10510)");
		}
		string inputParams = "";
		inputParams += fiscalRecordNumber;
		inputParams += ",";
		inputParams += "6";
		string response = ExecuteCommand(0x72, inputParams);
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0]);
		fiscalResponse.Put("dateAndTime", strArrayOutParams[1]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Writes a row: number and data are joined with a comma, so row 3 with "Hello" is sent as
        /// "3,Hello". Verification allows rows 0 to 95 and any non-empty data, and a non-integer
        /// row fails with -10511. The reply is discarded, so the result is empty.
        /// </summary>
        public FiscalResponse ExecuteCommand115Variant0Version0(string rowNumber, string rowData)
	    {
		if (VerifyInputParameters)
		{
		if (rowNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(rowNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(rowNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		int rowNumberValue = int.Parse(rowNumber);
		// The maximum of 95 is tested first, so "96" gives -10511, while a parsed value below 0
		// reaches the next check and gives -10512.
		if (rowNumberValue > 95)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		if(notInt(rowNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int rowNumberValue1 = int.Parse(rowNumber);
		if (rowNumberValue1 < 0)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		if (rowData == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(rowData.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		}
		string inputParams = "";
		inputParams += rowNumber;
		inputParams += ",";
		inputParams += rowData;
		ExecuteCommand(0x73, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		return fiscalResponse;
	    }
        /// <summary>
        /// Reads a row back using the same command byte as the write, distinguished by the leading
        /// "R" and the absence of a comma, so row 5 is sent as "R5". The reply is stored whole
        /// under rowData.
        /// </summary>
        public FiscalResponse ExecuteCommand115Variant1Version0(string rowNumber)
	    {
		if (VerifyInputParameters)
		{
		if (rowNumber == null)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(rowNumber.Length == 0)
		throw new System.ArgumentException ("Wrong input data. Error number(-10500)");
		if(notInt(rowNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		int rowNumberValue = int.Parse(rowNumber);
		if (rowNumberValue > 95)
			throw new System.ArgumentException ("Wrong input data. Error number(-10511)");
		if(notInt(rowNumber))
		throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		int rowNumberValue1 = int.Parse(rowNumber);
		if (rowNumberValue1 < 0)
			throw new System.ArgumentException ("Wrong input data. Error number(-10512)");
		}
		string inputParams = "";
		inputParams += "R";
		inputParams += rowNumber;
		string response = ExecuteCommand(0x73, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("rowData", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// Takes no parameters; the raw reply is kept unsplit under fiscalPrinterAnswer.
        /// </summary>
        public FiscalResponse ExecuteCommand120Variant0Version0()
	    {
		string inputParams = "";
		string response = ExecuteCommand(0x78, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("fiscalPrinterAnswer", response);
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends "I" and reads six fields.
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant0Version0()
	    {
		string inputParams = "";
		inputParams += "I";
		string response = ExecuteCommand(0x7a, inputParams);
		// The reply is split on commas, semicolons, line feeds, tabs and spaces without removing
		// empty entries. Two adjacent separators such as ", " therefore yield an empty field and
		// move every later value up one index. "1,2,3,4,5,6" maps cleanly, while "1, 2,3,4,5,6"
		// puts an empty string in jnumberAfterLastZ.
		string[] strArrayOutParams = response.Split(new char[] {',', ';', '\n', '\t', ' '});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("journalNumber", strArrayOutParams[0]);
		fiscalResponse.Put("jnumberAfterLastZ", strArrayOutParams[1]);
		fiscalResponse.Put("nextJournalNumber", strArrayOutParams[2]);
		fiscalResponse.Put("totalJLinesAfterErase", strArrayOutParams[3]);
		fiscalResponse.Put("freeBytesCount", strArrayOutParams[4]);
		fiscalResponse.Put("totalBytesCount", strArrayOutParams[5]);
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends "F" and takes the first character of the reply as the error code and everything
        /// from index 2 on as the line text, skipping the separator at index 1. For "0,ABC" the
        /// result is errorCode "0" and journalLineText "ABC". A two-character reply leaves
        /// journalLineText absent, so Get returns null, and an empty reply throws
        /// ArgumentOutOfRangeException at Substring(0, 1).
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant1Version0()
	    {
		string inputParams = "";
		inputParams += "F";
		string response = ExecuteCommand(0x7a, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", response.Substring(0, 1));
		if (response.Length > 2)
		{
			fiscalResponse.Put ("journalLineText", response.Substring(2));
		}
		return fiscalResponse;
	    }
        /// <summary>
        /// "N" reads the next line. Unlike "F", a reply of fewer than two characters throws because
        /// there is no length guard. The text is the whole reply after the error code and its
        /// separator, commas included.
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant1Version1()
	    {
		string inputParams = "";
		inputParams += "N";
		string response = ExecuteCommand(0x7a, inputParams);
		// Only the first element of the split is used. A reply starting with a comma leaves that
		// element empty, so Substring(0, 1) throws ArgumentOutOfRangeException.
		string[] strArrayOutParams = response.Split(new char[] {','});
		FiscalResponse fiscalResponse = new FiscalResponse();
		fiscalResponse.Put("errorCode", strArrayOutParams[0].Substring(0, 1));
		fiscalResponse.Put("journalLineText", response.Substring(2));
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends "PL" with no further parameters. The reply is discarded, so no keys are set.
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant2Version1()
	    {
		string inputParams = "";
		inputParams += "PL";
		ExecuteCommand(0x7a, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends "CL". The reply string is ignored and the result has Count 0.
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant3Version1()
	    {
		string inputParams = "";
		inputParams += "CL";
		ExecuteCommand(0x7a, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		return fiscalResponse;
	    }
        /// <summary>
        /// Sends "E" alone. As with PL and CL, the returned FiscalResponse carries no keys.
        /// </summary>
        public FiscalResponse ExecuteCommand122Variant4Version0()
	    {
		string inputParams = "";
		inputParams += "E";
		ExecuteCommand(0x7a, inputParams);
		FiscalResponse fiscalResponse = new FiscalResponse();
		return fiscalResponse;
	    }
	}
}
