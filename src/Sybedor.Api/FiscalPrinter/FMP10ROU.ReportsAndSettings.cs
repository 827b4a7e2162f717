using System;

namespace Sybedor.Api.FiscalPrinter
{



	public partial class FMP10ROU : FiscalPrinter
	{
		/// <summary>
		/// The command is used for registration of sell operation with absolute discount/surcharge.
		/// </summary>
		/// <param name="signPlu">
		///inputSignPlu must be an integer number between +1 i +999999999</param>
		/// <param name="itemQuantity">
		///inputItemQuantity must be integer or decimal point number between -999999.999 i +999999.999
		///All quantity decimal places after the third place will be truncated i.e.
		///If a value is entered: 0.1234 the real value that will be send to the
		///device will be 0.123
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.000
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		/// <param name="sellWithAbsoluteSumDiscount">
		///inputSellWithAbsoluteSumDiscount must be integer or decimal point number between 0 i 99999999.99,
		///where not allowed to enter value 0
		///All quantity decimal places after the second place will be truncated i.e.
		///If a value is entered 123.123 the real value that will be send to the
		///device will be 132.12
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.00
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		public FiscalResponse ExecuteCommand58Variant1Version0(string signPlu, string itemQuantity, string sellWithAbsoluteSumDiscount)
		{
			
			// All checks run only when VerifyInputParameters is set. When it is off, null or
			// malformed values go straight into the command string.
			if (VerifyInputParameters)
			{
				// The null test must come before the Length test. Otherwise a null argument would
				// throw a NullReferenceException instead of the -10500 ArgumentException.
				if (null == signPlu) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (signPlu.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// The integer check runs before any int.Parse call. Otherwise a non-numeric PLU
				// would raise a FormatException instead of the -10510 ArgumentException.
				if (notInt(signPlu)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				// Once the check above has not thrown, this guard is always true. It only protects
				// int.Parse.
				if (!notInt(signPlu))
				{

				// The lower bound is 1, so PLU 0 and negative numbers are rejected with -10512.
				if (int.Parse(signPlu) < 1) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				}

				if (!notInt(signPlu))
				{

				// The upper bound of 999999999 has nine digits, which fits in an int.
				if (int.Parse(signPlu) > (999999999)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				}

				if (null == itemQuantity) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (itemQuantity.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// Only the number format is checked here. Range, decimal places and digit count
				// are left to the device, as described in the parameter documentation.
				if (notDouble(itemQuantity)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == sellWithAbsoluteSumDiscount) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (sellWithAbsoluteSumDiscount.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// A discount of "0" passes this check even though the device rejects zero. Any
				// range rejection therefore comes from the device, not from this method.
				if (notDouble(sellWithAbsoluteSumDiscount)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += signPlu;
			// The separator between quantity and the discount value tells the device which kind of
			// sale this is. Here "*" follows the PLU and ";" marks an absolute discount. For
			// example, "12*1.500;5.00" sells PLU 12, quantity 1.500, with a 5.00 absolute
			// discount.
			inputParameters += "*";
			inputParameters += itemQuantity;
			// ";" is what marks the amount as absolute. The percent variants use "," instead, so
			// swapping the two changes the meaning of the amount.
			inputParameters += ";";
			inputParameters += sellWithAbsoluteSumDiscount;

			// execute script command
			ExecuteCommand(58, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// The command is used for registration of sell operation with absolute discount/surcharge.
		/// </summary>
		/// <param name="signPlu">
		///inputSignPlu must be an integer number between +1 i +999999999</param>
		/// <param name="itemQuantity">
		///inputItemQuantity must be integer or decimal point number between -999999.999 i +999999.999
		///All quantity decimal places after the third place will be truncated i.e.
		///If a value is entered: 0.1234 the real value that will be send to the
		///device will be 0.123
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.000
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		/// <param name="specialTax">
		///inputSpecialTax must be an integer number.</param>
		/// <param name="sellWithAbsoluteSumDiscount">
		///inputSellWithAbsoluteSumDiscount must be integer or decimal point number between 0 i 99999999.99,
		///where not allowed to enter value 0
		///All quantity decimal places after the second place will be truncated i.e.
		///If a value is entered 123.123 the real value that will be send to the
		///device will be 132.12
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.00
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		public FiscalResponse ExecuteCommand58Variant1Version1(string signPlu, string itemQuantity, string specialTax, string sellWithAbsoluteSumDiscount)
		{
			
			if (VerifyInputParameters)
			{
				if (null == signPlu) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (signPlu.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notInt(signPlu)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) < 1) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				}

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) > (999999999)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				}

				if (null == itemQuantity) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (itemQuantity.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(itemQuantity)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == specialTax) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				// The special tax is checked only for presence, not for being an integer, so any
				// non-empty text is sent.
				if (specialTax.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (null == sellWithAbsoluteSumDiscount) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (sellWithAbsoluteSumDiscount.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(sellWithAbsoluteSumDiscount)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += signPlu;
			inputParameters += "*";
			inputParameters += itemQuantity;
			// "#" places the special tax between the quantity and the discount. For example,
			// "12*2#1;3.00" uses PLU 12, quantity 2, special tax 1 and an absolute discount of
			// 3.00.
			inputParameters += "#";
			inputParameters += specialTax;
			inputParameters += ";";
			inputParameters += sellWithAbsoluteSumDiscount;

			// execute script command
			ExecuteCommand(58, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// The command is used for registration of sell operation with percent discount/surcharge.
		/// </summary>
		/// <param name="signPlu">
		///inputSignPlu must be an integer number between +1 i +999999999</param>
		/// <param name="itemQuantity">
		///inputItemQuantity must be integer or decimal point number between -999999.999 i +999999.999
		///All quantity decimal places after the third place will be truncated i.e.
		///If a value is entered: 0.1234 the real value that will be send to the
		///device will be 0.123
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.000
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		/// <param name="sellWithPercentDiscount">
		///inputSellWithPercentDiscount must be integer or decimal point number between 0 i 99999.99,
		///All quantity decimal places after the second place will be truncated i.e.
		///If a value is entered 123.123 the real value that will be send to the
		///device will be 132.12
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.00
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		public FiscalResponse ExecuteCommand58Variant2Version0(string signPlu, string itemQuantity, string sellWithPercentDiscount)
		{
			
			if (VerifyInputParameters)
			{
				if (null == signPlu) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (signPlu.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notInt(signPlu)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) < 1) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				}

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) > (999999999)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				}

				if (null == itemQuantity) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (itemQuantity.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(itemQuantity)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == sellWithPercentDiscount) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (sellWithPercentDiscount.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// Only the number format is checked. The 0 to 99999.99 range is not enforced here.
				if (notDouble(sellWithPercentDiscount)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += signPlu;
			inputParameters += "*";
			inputParameters += itemQuantity;
			// "," marks the following value as a percent discount, as opposed to the ";" used for
			// absolute discounts. For example, "7*1,10" sells PLU 7, quantity 1, at 10 percent.
			inputParameters += ",";
			inputParameters += sellWithPercentDiscount;

			// execute script command
			ExecuteCommand(58, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// The command is used for registration of sell operation with percent discount/surcharge.
		/// </summary>
		/// <param name="signPlu">
		///inputSignPlu must be an integer number between +1 i +999999999</param>
		/// <param name="itemQuantity">
		///inputItemQuantity must be integer or decimal point number between -999999.999 i +999999.999
		///All quantity decimal places after the third place will be truncated i.e.
		///If a value is entered: 0.1234 the real value that will be send to the
		///device will be 0.123
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.000
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		/// <param name="specialTax">
		///inputSpecialTax must be an integer number.</param>
		/// <param name="sellWithPercentDiscount">
		///inputSellWithPercentDiscount must be integer or decimal point number between 0 i 99999.99,
		///All quantity decimal places after the second place will be truncated i.e.
		///If a value is entered 123.123 the real value that will be send to the
		///device will be 132.12
		///In the case that the entered value is integer value 132,
		///the real value that will be send to the device will be 132.00
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		public FiscalResponse ExecuteCommand58Variant2Version1(string signPlu, string itemQuantity, string specialTax, string sellWithPercentDiscount)
		{
			
			if (VerifyInputParameters)
			{
				if (null == signPlu) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (signPlu.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notInt(signPlu)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) < 1) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				}

				if (!notInt(signPlu))
				{

				if (int.Parse(signPlu) > (999999999)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				}

				if (null == itemQuantity) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (itemQuantity.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(itemQuantity)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == specialTax) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				// The special tax is checked only for presence, not for being an integer.
				if (specialTax.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (null == sellWithPercentDiscount) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (sellWithPercentDiscount.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(sellWithPercentDiscount)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += signPlu;
			inputParameters += "*";
			inputParameters += itemQuantity;
			// The order is PLU, "*", quantity, "#", special tax, ",", percent. For example,
			// "7*1#2,10".
			inputParameters += "#";
			inputParameters += specialTax;
			inputParameters += ",";
			inputParameters += sellWithPercentDiscount;

			// execute script command
			ExecuteCommand(58, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// Using this command a public memory copy is printed, connected to a concrete PLU (name and price)
		/// </summary>
		public FiscalResponse ExecuteCommand60Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			ExecuteCommand(60, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// The command is used for a daily financial report with fiscal memory record.
		/// </summary>
		/// <param name="targetDate">
		///inputTargetDate vaild values: 0 - current date
		///DDMMYY - date in format (Day/Month/Year)</param>
		/// <param name="targetTime">
		///inputTargetTime vaild values: 0 - current time
		///hhmmss - time in format (hours/minutes/seconds)</param>
		public FiscalResponse ExecuteCommand61Variant0Version0(string targetDate, string targetTime)
		{
			
			if (VerifyInputParameters)
			{
				if (null == targetDate) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (targetDate.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// The 8-character limit allows for "0" or DDMMYY. Anything longer is rejected with
				// -10502.
				if (targetDate.Length > (8)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == targetTime) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (targetTime.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// The time field is limited to 8 characters, the same as the date field.
				if (targetTime.Length > (8)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// Truncation only matters when verification is off. With VerifyInputParameters on, any
			// value longer than 8 has already been rejected. For example, with verification off
			// and cutting on, "123456789" is sent as "12345678".
			if (AutoCutInputParameters)
			{
				// A null targetDate passes through here only when verification is off. In that
				// case the Length access throws a NullReferenceException instead of an
				// ArgumentException.
				if (targetDate.Length > (8))
				{
					inputParameters += targetDate.Substring(0, 8);
				}
				else
				{
					inputParameters += targetDate;
				}
			}
			else
			{
					inputParameters += targetDate;
				
			}
			// A space, not a comma, separates the date from the time in this command.
			inputParameters += " ";
			if (AutoCutInputParameters)
			{
				if (targetTime.Length > (8))
				{
					inputParameters += targetTime.Substring(0, 8);
				}
				else
				{
					inputParameters += targetTime;
				}
			}
			else
			{
					inputParameters += targetTime;
				
			}

			// execute script command
			ExecuteCommand(61, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command returns the number of records in the journal package that is stored in the printer's memory
		/// </summary>
		/// <returns>
		/// Outputs :
		/// -outputText : 
		/// A numeric output fields with details for the daily report
		/// </returns>
		public FiscalResponse ExecuteCommand62Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(62, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();
			// The raw reply text is returned unsplit.
			result.Put("outputText", outputText);

			return result;
		}

		/// <summary>
		/// This command returns information about the daily financial reports
		/// </summary>
		/// <returns>
		/// Outputs::
		/// -errorCode : 
		/// Numeric data of access to the device.Normally is 0
		/// -receiptCount : 
		/// Numeric data with the number of daily reports with a fiscal memory journal
		/// record.
		/// -totalSumInTaxGroupA : 
		/// Numeric data with the total amount in tax group "A"
		/// -totalSumInTaxGroupB : 
		/// Numeric data with the total amount in tax group "B"
		/// -totalSumInTaxGroupC : 
		/// Numeric data with the total amount in tax group "C"
		/// -totalSumInTaxGroupD : 
		/// Numeric data with the total amount in tax group "D"
		/// -totalSumInTaxGroupE : 
		/// Numeric data with the total amount in tax group "E"
		/// -specialTax : 
		/// Numeric data with the total amount of the special tax
		/// -fiscalRecordDate : 
		/// Character data with the date of the printing of the last report with fiscal
		/// memory:DDMMYY
		/// </returns>
		public FiscalResponse ExecuteCommand64Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(64, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// The first field carries two values run together. Its first character is the error
			// code and the rest is the receipt count. For example, a first field of "0123" gives
			// errorCode "0" and receiptCount "123". At least eight comma-separated fields are
			// expected. Fewer would make the indexing below throw.
			result.Put("errorCode", outputParameterStrings[0].Substring(0, 1));
			// Substring(1) on a one-character field yields an empty receiptCount rather than an
			// error.
			result.Put("receiptCount", outputParameterStrings[0].Substring(1));
			result.Put("totalSumInTaxGroupA", outputParameterStrings[1].Substring(0));
			result.Put("totalSumInTaxGroupB", outputParameterStrings[2].Substring(0));
			result.Put("totalSumInTaxGroupC", outputParameterStrings[3].Substring(0));
			result.Put("totalSumInTaxGroupD", outputParameterStrings[4].Substring(0));
			result.Put("totalSumInTaxGroupE", outputParameterStrings[5].Substring(0));
			result.Put("specialTax", outputParameterStrings[6].Substring(0));
			// The date field is taken whole in its DDMMYY form, and is the eighth field.
			result.Put("fiscalRecordDate", outputParameterStrings[7].Substring(0));
			return result;
		}

		/// <summary>
		/// This command returns the sums of the amounts of the financial report with cleaning the daily memory in the device. The fiscal memory is completed for the day.
		/// </summary>
		/// <returns>
		/// Outputs:
		/// -totalSumInTaxGroupA : 
		/// Numeric data with the total amount in tax group "A"
		/// -totalSumInTaxGroupB : 
		/// Numeric data with the total amount in tax group "B"
		/// -totalSumInTaxGroupC : 
		/// Numeric data with the total amount in tax group "C"
		/// -totalSumInTaxGroupD : 
		/// Numeric data with the total amount in tax group "D"
		/// -totalSumInTaxGroupE : 
		/// Numeric data with the total amount in tax group "E"
		/// -specialTax : 
		/// Numeric data with the total amount of the special tax
		/// </returns>
		public FiscalResponse ExecuteCommand65Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(65, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// Here the tax group totals start at index 0, because this reply has no leading count
			// field. Six fields are expected.
			result.Put("totalSumInTaxGroupA", outputParameterStrings[0]);
			result.Put("totalSumInTaxGroupB", outputParameterStrings[1]);
			result.Put("totalSumInTaxGroupC", outputParameterStrings[2]);
			result.Put("totalSumInTaxGroupD", outputParameterStrings[3]);
			result.Put("totalSumInTaxGroupE", outputParameterStrings[4]);
			result.Put("specialTax", outputParameterStrings[5]);
			return result;
		}

		/// <summary>
		/// The command could be used for control of the fiscal memory record occupancy.
		/// </summary>
		/// <returns>
		/// Outputs:
		/// -logicalFiscalRecordsCount : 
		/// Numeric data with the number of the fiscal memory records.
		/// </returns>
		public FiscalResponse ExecuteCommand68Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(68, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();
			// The raw reply is stored as the record count without being parsed.
			result.Put("logicalFiscalRecordsCount", outputText);
			return result;
		}

		/// <summary>
		/// This command is used for printing daily financial reports with fiscal memory record
		/// first day after X-Report or the daily financial report cleaning daily memory is performed
		/// </summary>
		/// <param name="reportTypeOption">
		///accept the values:
		///0 = Zero Report; Z;
		///2 = Fiscal memory backup; Z.
		///If the printer is with date format = 0 only the value 0 is accepted</param>
		/// <returns>
		/// Output::
		/// -fiscalRecordNumber : 
		/// Number of the daily financial report that is being printed, i.e. 1(fiscal
		/// memory)
		/// -totalSumForTheDay : 
		/// Output field with total daily amount
		/// -totalSumInTaxGroupA : 
		/// Output field with total amount for tax group «A»
		/// -totalSumInTaxGroupB : 
		/// Output field with total amount for tax group «B»
		/// -totalSumInTaxGroupC : 
		/// Output field with total amount for tax group «C»
		/// -totalSumInTaxGroupD : 
		/// Output field with total amount for tax group «D»
		/// -totalSumInTaxGroupE : 
		/// Output field with total amount for tax group «E»
		/// -totalSumInSpecialTax : 
		/// Output field with total amount for special tax
		/// </returns>
		public FiscalResponse ExecuteCommand69Variant0Version0(string reportTypeOption)
		{
			
			if (VerifyInputParameters)
			{
				if (null == reportTypeOption) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				// Only presence is checked. Values other than 0 and 2 are passed to the device as
				// given.
				if (reportTypeOption.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += reportTypeOption;

			// execute script command
			string outputText = ExecuteCommand(69, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// The first field is the report number and the second is the daily total. The
			// per-group totals start at index 2, which is one place later than in command 65.
			result.Put("fiscalRecordNumber", outputParameterStrings[0]);
			result.Put("totalSumForTheDay", outputParameterStrings[1]);
			result.Put("totalSumInTaxGroupA", outputParameterStrings[2]);
			result.Put("totalSumInTaxGroupB", outputParameterStrings[3]);
			result.Put("totalSumInTaxGroupC", outputParameterStrings[4]);
			result.Put("totalSumInTaxGroupD", outputParameterStrings[5]);
			result.Put("totalSumInTaxGroupE", outputParameterStrings[6]);
			result.Put("totalSumInSpecialTax", outputParameterStrings[7]);
			return result;
		}

		/// <summary>
		/// This command is used for introduction or withdrawal of amounts in the cash register
		/// </summary>
		/// <param name="amountInOut">
		///inputAmountInOut accept the values:
		///Between 0.01 and 99999999.99
		///All quantity decimal places after the second place will be truncated i.e.
		///If a value is entered: 123.123 the real value that will be send to the
		///device will be 123.12
		///In the case that the entered value is integer value 132, the real value that
		///will be send to the device will be 132.00
		///If the number have more than 8 digits before the decimal point an error message will be generates
		///and the entered command will be discarded.</param>
		/// <returns>
		/// Outputs :
		/// -exitCode : 
		/// Character field with information about the paid out amount in the cash register.
		/// -sumInCashRegister : 
		/// Shows the amount that is now in the cash registrer.
		/// -totalForAllInputs : 
		/// -totalForOutputs : 
		/// Shows the total sum of all outputs.
		/// </returns>
		public FiscalResponse ExecuteCommand70Variant0Version0(string amountInOut)
		{
			
			if (VerifyInputParameters)
			{
				// Only the format is checked. The documented range of 0.01 to 99999999.99 is left
				// to the device.
				if (notDouble(amountInOut)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// The amount is sent as given. Version 1 sends nothing and only reads the current
			// totals.
			inputParameters += amountInOut;

			// execute script command
			string outputText = ExecuteCommand(70, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// Four comma-separated reply fields are required. Fewer would make the indexing throw
			// IndexOutOfRangeException.
			result.Put("exitCode", outputParameterStrings[0]);
			result.Put("sumInCashRegister", outputParameterStrings[1]);
			result.Put("totalForAllInputs", outputParameterStrings[2]);
			result.Put("totalForOutputs", outputParameterStrings[3]);
			return result;
		}

		/// <summary>
		/// This command is used for introduction or withdrawal of amounts in the cash register
		/// </summary>
		/// <returns>
		/// Outputs :
		/// -exitCode : 
		/// Character field with information about the paid out amount in the cash register.
		/// -sumInCashRegister : 
		/// Shows the amount that is now in the cash registrer.
		/// -totalForAllInputs : 
		/// -totalForOutputs : 
		/// Shows the total sum of all outputs.
		/// </returns>
		public FiscalResponse ExecuteCommand70Variant0Version1()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(70, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// The reply has the same layout as version 0, because the same command is used with an
			// empty argument.
			result.Put("exitCode", outputParameterStrings[0]);
			result.Put("sumInCashRegister", outputParameterStrings[1]);
			result.Put("totalForAllInputs", outputParameterStrings[2]);
			result.Put("totalForOutputs", outputParameterStrings[3]);
			return result;
		}

		/// <summary>
		/// The command is used for a preprint of an NRA compatible header for fiscal receipts and invoices.
		/// </summary>
		public FiscalResponse ExecuteCommand71Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			ExecuteCommand(71, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command prints information of fiscal memory with a range of report records in a short format.
		/// </summary>
		/// <param name="startRecordNumber">
		///inputStartRecordNumber accept the values:
		///From 0001 to 2557</param>
		/// <param name="endRecordNumber">
		///inputEndRecordNumber accept the values:
		///From 0001 to 2557</param>
		public FiscalResponse ExecuteCommand73Variant0Version0(string startRecordNumber, string endRecordNumber)
		{
			
			if (VerifyInputParameters)
			{
				if (null == startRecordNumber) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (startRecordNumber.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// Only integer format is checked. The range 0001 to 2557 and the order of start
				// and end are not enforced here, and leading zeros are sent as given.
				if (notInt(startRecordNumber)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				if (null == endRecordNumber) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (endRecordNumber.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notInt(endRecordNumber)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// The start and end record numbers are joined with ",", for example "0001,0010".
			inputParameters += startRecordNumber;
			inputParameters += ",";
			inputParameters += endRecordNumber;

			// execute script command
			ExecuteCommand(73, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command returns the status of the current fiscal receipt
		/// </summary>
		/// <returns>
		/// Outputs :
		/// -receiptIsOpened : 
		/// A character field with the status of the current sale receipt:
		/// A = No sales are registered in the receipt
		/// B = The receipt is not closed, but some sales are registered
		/// C = The receipt is closed, the money are de posited but the fiscal memory is not filled yet
		/// D = The receipt is closed and the printer is ready for new sales ( fiscal memory is filled )
		/// x = Processing or empty receipt
		/// -countOfRegisteredSales : 
		/// A numeric field with data about the count of the registered sales in the current
		/// receipt.
		/// -lastFiscalReceiptAmount : 
		/// A numeric field with data about the amount registered in the last closed fiscal
		/// receipt.
		/// -lastFiscalReceiptTender : 
		/// The tender of the last closed fiscal receipt.
		/// </returns>
		public FiscalResponse ExecuteCommand76Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";
			// The fixed argument "T" is always sent with command 76.
			inputParameters += "T";

			// execute script command
			string outputText = ExecuteCommand(76, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// The reply is expected to have at least four comma-separated fields.
			result.Put("receiptIsOpened", outputParameterStrings[0]);
			result.Put("countOfRegisteredSales", outputParameterStrings[1]);
			result.Put("lastFiscalReceiptAmount", outputParameterStrings[2]);
			result.Put("lastFiscalReceiptTender", outputParameterStrings[3]);
			return result;
		}

		/// <summary>
		/// This command pints information for daily financial reports for a verified date in the fiscal memory.
		/// </summary>
		/// <param name="startDate">
		///inputStartDate accept the values:
		///Format - DDMMYY</param>
		/// <param name="endDate">
		///inputEndDate accept the values:
		///Format - DDMMYY</param>
		public FiscalResponse ExecuteCommand79Variant0Version0(string startDate, string endDate)
		{
			
			if (VerifyInputParameters)
			{
				if (null == startDate) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (startDate.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// A date longer than DDMMYY is rejected. Shorter strings are accepted and sent
				// unpadded.
				if (startDate.Length > (6)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == endDate) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (endDate.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (endDate.Length > (6)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// The 6-character limit matches the DDMMYY format. Truncation keeps the first six
			// characters, so "0101241" becomes "010124".
			if (AutoCutInputParameters)
			{
				if (startDate.Length > (6))
				{
					inputParameters += startDate.Substring(0, 6);
				}
				else
				{
					inputParameters += startDate;
				}
			}
			else
			{
					inputParameters += startDate;
				
			}
			// "," separates the start date from the end date.
			inputParameters += ",";
			if (AutoCutInputParameters)
			{
				if (endDate.Length > (6))
				{
					inputParameters += endDate.Substring(0, 6);
				}
				else
				{
					inputParameters += endDate;
				}
			}
			else
			{
					inputParameters += endDate;
				
			}

			// execute script command
			ExecuteCommand(79, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command is used for controlling the sound signals from the printer.
		/// </summary>
		/// <param name="soundData">
		///inputSoundData accept the values:
		///0 = 1,6 kHz continuous sound;
		///1 = 1,6 kHz 0.5 sec. sound;
		///2 = 3,2 kHz continuous sound;
		///3 = 3,2 kHz 0.5 sec. sound;
		///[r] = A single sound signal with time in milliseconds, e.g. 204r for 204 ms.sound</param>
		public FiscalResponse ExecuteCommand80Variant0Version0(string soundData)
		{
			

			// generate input parameters string
			string inputParameters = "";
			// The sound argument is sent unchecked, even when verification is enabled.
			inputParameters += soundData;

			// execute script command
			ExecuteCommand(80, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command is used for an initial programming of the fiscal printer. After successful execution of the command the device will be ready for acceptance of sell commands.
		/// </summary>
		/// <param name="inputMultiplier">
		///inputMultiplier accept the values:
		///0 = None;
		///1 = Super 1,000;
		///2 = Kilo 1,000;
		///3 = Mega 1,000000;</param>
		/// <param name="inputDecimals">
		///inputDecimals accept the values:
		///STRING value = 0 - the settings for two or three decimal points will be
		///not affected</param>
		/// <param name="inputCurrency">
		///inputCurrency accept the values:
		///STRING value with maximum lenght = 6. If you set \"\" in the aregument center of the printer</param>
		/// <param name="inputEnabledTaxesArray">
		///inputEnabledTaxesArray accept the values:
		///1000 = A
		///0100 = B
		///0010 = C
		///0001 = D
		///0000 = none
		///For example:
		///«1010» – all taxes except «B» are allowed.
		///«1111» – all taxes are allowed.
		///«0111» – all taxes are allowed, except «A».
		///«0100» – only B tax is allowed</param>
		/// <param name="inputTaxGroupA">
		///inputTaxGroupA accept the values:
		///String value - 0 ... 99999999,99</param>
		/// <param name="inputTaxGroupB">
		///inputTaxGroupB accept the values:
		///String value - 0 ... 99999999,99</param>
		/// <param name="inputTaxGroupC">
		///inputTaxGroupC accept the values:
		///String value - 0 ... 99999999,99</param>
		/// <param name="inputTaxGroupD">
		///inputTaxGroupD accept the values:
		///String value - 0 ... 99999999,99</param>
		/// <returns>
		/// Outputs:
		/// -outputMultiplier : 
		/// Output field with the current multiplier settings
		/// -outputDecimals : 
		/// Output field with the current decimal setings
		/// -outputCurrency : 
		/// String output field with the current Name of the currency
		/// -outputEnabledTaxesArray : 
		/// Array output field with the current settings for taxes
		/// -outputTaxA : 
		/// String output field with the percent rate of the defined tax group «A»
		/// -outputTaxB : 
		/// String output field with the percent rate of the defined tax group «B»
		/// -outputTaxC : 
		/// String output field with the percent rate of the defined tax group «C»
		/// -outputTaxD : 
		/// String output field with the percent rate of the defined tax group «D»
		/// </returns>
		public FiscalResponse ExecuteCommand83Variant0Version0(string inputMultiplier, string inputDecimals, string inputCurrency, string inputEnabledTaxesArray, string inputTaxGroupA, string inputTaxGroupB, string inputTaxGroupC, string inputTaxGroupD)
		{
			
			if (VerifyInputParameters)
			{
				if (null == inputMultiplier) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputMultiplier.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// This notInt check must come before int.Parse on the next line. Otherwise a
				// non-integer string would raise a FormatException instead of the
				// ArgumentException with its error number.
				if (notInt(inputMultiplier)) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");

				// Together with the upper bound below, this restricts the multiplier to 0 through
				// 3.
				if (int.Parse(inputMultiplier) < 0) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");

				// This repeats the integer check so that the upper-bound test also reports its own
				// error number. It cannot fail at this point, because the first check already
				// threw.
				if (notInt(inputMultiplier)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");

				if (int.Parse(inputMultiplier) > (3)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");

				if (null == inputDecimals) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputDecimals.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				
				// The allowed-value table holds only "0". Any other decimals value, including "2"
				// or "3", is rejected with -10504. The match is exact and case-sensitive.
				bool inputDecimalsFound = false;
				string[] inputDecimals_options = new string[] { "0" };
				foreach (string candidate in inputDecimals_options) 
				{
					if (candidate.Equals(inputDecimals))
					{
						inputDecimalsFound = true;
						break;
					}
				}
				// -10504 means the value is not one of the listed options.
				if (!inputDecimalsFound) 	throw new System.ArgumentException("Wrong input data. Error number(-10504)");

				if (null == inputCurrency) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputCurrency.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// A currency longer than 6 characters is rejected with -10502.
				if (inputCurrency.Length > (6)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == inputEnabledTaxesArray) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputEnabledTaxesArray.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// More than 8 characters of enabled-tax flags is rejected.
				if (inputEnabledTaxesArray.Length > (8)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == inputTaxGroupA) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputTaxGroupA.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(inputTaxGroupA)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == inputTaxGroupB) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputTaxGroupB.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(inputTaxGroupB)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == inputTaxGroupC) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputTaxGroupC.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(inputTaxGroupC)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			

				if (null == inputTaxGroupD) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputTaxGroupD.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (notDouble(inputTaxGroupD)) 	throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// The order of fields is multiplier, decimals, currency, enabled taxes, then tax A to
			// D, all separated by commas. The reply is read back in the same order.
			inputParameters += inputMultiplier;
			inputParameters += ",";
			inputParameters += inputDecimals;
			inputParameters += ",";
			// A currency longer than 6 characters is cut only when verification is off. With
			// verification on, it was already rejected at the length check above.
			if (AutoCutInputParameters)
			{
				if (inputCurrency.Length > (6))
				{
					inputParameters += inputCurrency.Substring(0, 6);
				}
				else
				{
					inputParameters += inputCurrency;
				}
			}
			else
			{
					inputParameters += inputCurrency;
				
			}
			inputParameters += ",";
			// The enabled-taxes field is limited to 8 characters, both in validation and when
			// cutting.
			if (AutoCutInputParameters)
			{
				if (inputEnabledTaxesArray.Length > (8))
				{
					inputParameters += inputEnabledTaxesArray.Substring(0, 8);
				}
				else
				{
					inputParameters += inputEnabledTaxesArray;
				}
			}
			else
			{
					inputParameters += inputEnabledTaxesArray;
				
			}
			// The four tax values are appended uncut. Their format was checked only by notDouble.
			inputParameters += ",";
			inputParameters += inputTaxGroupA;
			inputParameters += ",";
			inputParameters += inputTaxGroupB;
			inputParameters += ",";
			inputParameters += inputTaxGroupC;
			inputParameters += ",";
			inputParameters += inputTaxGroupD;

			// execute script command
			string outputText = ExecuteCommand(83, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// The reply is read in the same order as the fields sent, and eight fields are
			// expected.
			result.Put("outputMultiplier", outputParameterStrings[0]);
			result.Put("outputDecimals", outputParameterStrings[1]);
			result.Put("outputCurrency", outputParameterStrings[2]);
			result.Put("outputEnabledTaxesArray", outputParameterStrings[3]);
			result.Put("outputTaxA", outputParameterStrings[4]);
			result.Put("outputTaxB", outputParameterStrings[5]);
			result.Put("outputTaxC", outputParameterStrings[6]);
			result.Put("outputTaxD", outputParameterStrings[7]);
			return result;
		}

		/// <summary>
		/// This command is used for an initial programming of the fiscal printer. After successful execution of the command the device will be ready for acceptance of sell commands.
		/// </summary>
		/// <returns>
		/// Outputs:
		/// -outputMultiplier : 
		/// Output field with the current multiplier settings
		/// -outputDecimals : 
		/// Output field with the current decimal setings
		/// -outputCurrency : 
		/// String output field with the current Name of the currency
		/// -outputEnabledTaxesArray : 
		/// Array output field with the current settings for taxes
		/// -outputTaxA : 
		/// String output field with the percent rate of the defined tax group «A»
		/// -outputTaxB : 
		/// String output field with the percent rate of the defined tax group «B»
		/// -outputTaxC : 
		/// String output field with the percent rate of the defined tax group «C»
		/// -outputTaxD : 
		/// String output field with the percent rate of the defined tax group «D»
		/// </returns>
		public FiscalResponse ExecuteCommand83Variant1Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(83, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// An empty argument makes command 83 return the current settings without changing
			// them. The fields are read in the same order as in variant 0.
			result.Put("outputMultiplier", outputParameterStrings[0]);
			result.Put("outputDecimals", outputParameterStrings[1]);
			result.Put("outputCurrency", outputParameterStrings[2]);
			result.Put("outputEnabledTaxesArray", outputParameterStrings[3]);
			result.Put("outputTaxA", outputParameterStrings[4]);
			result.Put("outputTaxB", outputParameterStrings[5]);
			result.Put("outputTaxC", outputParameterStrings[6]);
			result.Put("outputTaxD", outputParameterStrings[7]);
			return result;
		}

		/// <summary>
		/// This method executes command 84 variant 0 version 0.
		/// </summary>
		/// <param name="barcodeType">
		///inputBarcodeType accept the values:
		///0 = no printing of barcode
		///1 = EAN8
		///2 = EAN13
		///3 = UPC-A
		///4 = UPC-E</param>
		/// <param name="barcodeData">
		///inputBarcodeData accept the values:
		///The number of figures for the tree barcode types:
		///EAN8 – EAN8 - 8 figures
		///EAN13 – EAN13 - 13 figures
		///UPC-A – EAN8 - 12 figures
		///UPC-E – EAN8 - 6-8 figures</param>
		public FiscalResponse ExecuteCommand84Variant0Version0(string barcodeType, string barcodeData)
		{
			
			if (VerifyInputParameters)
			{
				if (null == barcodeType) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (barcodeType.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// The barcode type must be exactly one character.
				if (barcodeType.Length > (1)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == barcodeData) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				// The barcode data length is not checked against the barcode type, so that rule is
				// left to the device.
				if (barcodeData.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				
			}

			// generate input parameters string
			string inputParameters = "";
			if (AutoCutInputParameters)
			{
				if (barcodeType.Length > (1))
				{
					inputParameters += barcodeType.Substring(0, 1);
				}
				else
				{
					inputParameters += barcodeType;
				}
			}
			else
			{
					inputParameters += barcodeType;
				
			}
			// "," separates the barcode type from the barcode data. The barcode data is sent uncut
			// and without a length check.
			inputParameters += ",";
			inputParameters += barcodeData;

			// execute script command
			ExecuteCommand(84, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This method executes command 84 variant 0 version 1.
		/// </summary>
		/// <param name="barcodeType">
		///inputBarcodeType accept the values:
		///0 = no printing of barcode
		///1 = EAN8
		///2 = EAN13
		///3 = UPC-A
		///4 = UPC-E</param>
		/// <param name="barcodeData">
		///inputBarcodeData accept the values:
		///The number of figures for the tree barcode types:
		///EAN8 – EAN8 - 8 figures
		///EAN13 – EAN13 - 13 figures
		///UPC-A – EAN8 - 12 figures
		///UPC-E – EAN8 - 6-8 figures</param>
		public FiscalResponse ExecuteCommand84Variant0Version1(string barcodeType, string barcodeData)
		{
			
			if (VerifyInputParameters)
			{
				if (null == barcodeType) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (barcodeType.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (barcodeType.Length > (1)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			

				if (null == barcodeData) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				// Only a non-empty barcode data value is required.
				if (barcodeData.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				
			}

			// generate input parameters string
			string inputParameters = "";
			if (AutoCutInputParameters)
			{
				if (barcodeType.Length > (1))
				{
					inputParameters += barcodeType.Substring(0, 1);
				}
				else
				{
					inputParameters += barcodeType;
				}
			}
			else
			{
					inputParameters += barcodeType;
				
			}
			// This variant differs from version 0 only in using ";" instead of "," between the
			// barcode type and the data.
			inputParameters += ";";
			inputParameters += barcodeData;

			// execute script command
			ExecuteCommand(84, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// This command is used for programming or detecting additional payment types.
		/// </summary>
		/// <param name="additionalPaymentTypeOption">
		///additionalPaymentTypeOption might only be accaptable values = 'I', 'J' or 'K';
		///Normally the name of I. additional payment type is supose to be detect with this method </param>
		/// <param name="inputAdditionalPaymentName">
		///inputAdditionalPaymentName accept the STRING values</param>
		/// <returns>
		/// Output:
		/// -outputText : 
		/// Integer value with the programmed additional payment type.
		/// </returns>
		public FiscalResponse ExecuteCommand85Variant0Version0(string additionalPaymentTypeOption, string inputAdditionalPaymentName)
		{
			
			if (VerifyInputParameters)
			{
				if (null == additionalPaymentTypeOption) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (additionalPaymentTypeOption.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (additionalPaymentTypeOption.Length > (1)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			
				// The match is an exact, case-sensitive string comparison, so "i" or " I" is
				// rejected. Checking the length first means only a single character reaches this
				// lookup.
				bool option_0_Found = false;
				string[] option_0_options = new string[] { "I", "J", "K" };
				foreach (string candidate in option_0_options) 
				{
					if (candidate.Equals(additionalPaymentTypeOption))
					{
						option_0_Found = true;
						break;
					}
				}
				// An option other than I, J or K is rejected with -10504.
				if (!option_0_Found) 	throw new System.ArgumentException("Wrong input data. Error number(-10504)");

				if (null == inputAdditionalPaymentName) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (inputAdditionalPaymentName.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// The 24-character name limit matches the cut applied below.
				if (inputAdditionalPaymentName.Length > (24)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			
			}

			// generate input parameters string
			string inputParameters = "";
			// The cut to 1 character takes effect only when verification is off. In that case an
			// option such as "IX" is sent as "I".
			if (AutoCutInputParameters)
			{
				if (additionalPaymentTypeOption.Length > (1))
				{
					inputParameters += additionalPaymentTypeOption.Substring(0, 1);
				}
				else
				{
					inputParameters += additionalPaymentTypeOption;
				}
			}
			else
			{
					inputParameters += additionalPaymentTypeOption;
				
			}
			// "," separates the payment option from the name. Version 1 sends only the option,
			// which the device treats as a read of the current name.
			inputParameters += ",";
			// The name is capped at 24 characters. With cutting on and verification off, a longer
			// name keeps its first 24 characters.
			if (AutoCutInputParameters)
			{
				if (inputAdditionalPaymentName.Length > (24))
				{
					inputParameters += inputAdditionalPaymentName.Substring(0, 24);
				}
				else
				{
					inputParameters += inputAdditionalPaymentName;
				}
			}
			else
			{
					inputParameters += inputAdditionalPaymentName;
				
			}

			// execute script command
			string outputText = ExecuteCommand(85, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(',');
			FiscalResponse result = new FiscalResponse();
			// Only the first character of the first comma-separated field is kept. Anything after
			// it in that field, and every later field, is dropped. An empty reply field would make
			// Substring(0, 1) throw.
			result.Put("outputText", outputParameterStrings[0].Substring(0, 1));
			return result;
		}

		/// <summary>
		/// This command is used for programming or detecting additional payment types.
		/// </summary>
		/// <param name="additionalPaymentTypeOption">
		///additionalPaymentTypeOption might only be accaptable values = 'I', 'J' or 'K';
		///Normally the name of I. additional payment type is supose to be detect with this method </param>
		/// <returns>
		/// Output:
		/// -outputAdditionalPaymentName : 
		/// String value with programmed name of the added payment type
		/// </returns>
		public FiscalResponse ExecuteCommand85Variant0Version1(string additionalPaymentTypeOption)
		{
			
			if (VerifyInputParameters)
			{
				if (null == additionalPaymentTypeOption) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (additionalPaymentTypeOption.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				if (additionalPaymentTypeOption.Length > (1)) 	throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			
				bool option_0_Found = false;
				string[] option_0_options = new string[] { "I", "J", "K" };
				foreach (string candidate in option_0_options) 
				{
					if (candidate.Equals(additionalPaymentTypeOption))
					{
						option_0_Found = true;
						break;
					}
				}
				// The same option rule applies as in version 0.
				if (!option_0_Found) 	throw new System.ArgumentException("Wrong input data. Error number(-10504)");
			}

			// generate input parameters string
			string inputParameters = "";
			// Only the option is sent. This is what distinguishes the read form from version 0,
			// which also sends a name.
			if (AutoCutInputParameters)
			{
				if (additionalPaymentTypeOption.Length > (1))
				{
					inputParameters += additionalPaymentTypeOption.Substring(0, 1);
				}
				else
				{
					inputParameters += additionalPaymentTypeOption;
				}
			}
			else
			{
					inputParameters += additionalPaymentTypeOption;
				
			}

			// execute script command
			string outputText = ExecuteCommand(85, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();
			// The whole reply is stored unsplit, so any commas in the reply remain part of the
			// name.
			result.Put("outputAdditionalPaymentName", outputText);
			return result;
		}

		/// <summary>
		/// This command is used to obtain the date of the last filled wire in the Fiscal Memory.
		/// </summary>
		/// <returns>
		/// Outputs:
		/// -lastFiscalMemoryDate : 
		/// Date of the last fiscal memory record in format DDMMYY.
		/// </returns>
		public FiscalResponse ExecuteCommand86Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";

			// execute script command
			string outputText = ExecuteCommand(86, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();
			// The reply is stored unchanged in its DDMMYY form.
			result.Put("lastFiscalMemoryDate", outputText);
			return result;
		}

		/// <summary>
		/// This command is used to set time interval in seconds between two consecutive fiscal receipts (or invoices).
		/// </summary>
		/// <param name="secondsAfterFirstReceipt">
		///secondsAfterFirstReceipt accept the values:
		///From 1 to 60</param>
		public FiscalResponse ExecuteCommand87Variant0Version0(string secondsAfterFirstReceipt)
		{
			
			if (VerifyInputParameters)
			{
				if (null == secondsAfterFirstReceipt) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");

				if (secondsAfterFirstReceipt.Length == 0) 		throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				

				// This guards the int.Parse calls below against non-numeric input.
				if (notInt(secondsAfterFirstReceipt)) 	throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			

				if (!notInt(secondsAfterFirstReceipt))
				{

				// Together with the next check, this keeps the interval from 1 to 60 seconds. Both
				// ends are inclusive.
				if (int.Parse(secondsAfterFirstReceipt) < 1) 	throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				}

				if (!notInt(secondsAfterFirstReceipt))
				{

				// Values above 60 seconds are rejected with -10511.
				if (int.Parse(secondsAfterFirstReceipt) > (60)) 	throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				}
			}

			// generate input parameters string
			string inputParameters = "";
			inputParameters += secondsAfterFirstReceipt;

			// execute script command
			ExecuteCommand(87, inputParameters);

			// parse output parameters
			FiscalResponse result = new FiscalResponse();

			return result;
		}

		/// <summary>
		/// The command is used to receive technical information about the printer.
		/// </summary>
		/// <returns>
		/// Outputs:
		/// -printerName : 
		/// Output field with the printer name
		/// -firmwareRevision : 
		/// Output field with the printer firmware version
		/// -firmwareDate : 
		/// Output field with the date of the current printer firmware version
		/// -firmwareTime : 
		/// Output field with the time of the current printer firmware version
		/// -checkSum : 
		/// Output field with the control sum of the firmware in the printer
		/// -softwareSwitches : 
		/// Numeric output fields with printer state flags
		/// -serialNumber : 
		/// Numeric output fields with serial number of the printer
		/// -fiscalMemoryNumber : 
		/// Numeric output fields with serial number of the fiscal memory
		/// </returns>
		public FiscalResponse ExecuteCommand90Variant0Version0()
		{
			

			// generate input parameters string
			string inputParameters = "";
			// The single argument "1" is always sent. Callers have no way to send a different
			// argument to command 90.
			inputParameters += "1";

			// execute script command
			string outputText = ExecuteCommand(90, inputParameters);

			// parse output parameters
			string[] outputParameterStrings = outputText.Split(new char[] {',',' '});
			// The reply is split on both commas and spaces, so fields separated by either count as
			// separate entries. Index 0 must be the printer name and index 7 the fiscal memory
			// number. A space inside any field would shift every later index by one.
			FiscalResponse result = new FiscalResponse();
			result.Put("printerName", outputParameterStrings[0]);
			result.Put("firmwareRevision", outputParameterStrings[1]);
			result.Put("firmwareDate", outputParameterStrings[2]);
			result.Put("firmwareTime", outputParameterStrings[3]);
			result.Put("checkSum", outputParameterStrings[4]);
			result.Put("softwareSwitches", outputParameterStrings[5]);
			result.Put("serialNumber", outputParameterStrings[6]);
			result.Put("fiscalMemoryNumber", outputParameterStrings[7]);
			return result;
		}
	}
}
