/*
 * Builds the payloads for a fiscal printer's numbered commands, from 90 to 107, sends each one
 * through the class's ExecuteCommand and turns the reply string into a FiscalResponse of named
 * string values. Every method takes the same path. When VerifyInputParameters is set it checks the
 * arguments, and when AutoCutInputParameters is set it truncates some of them. It then makes one
 * ExecuteCommand call, splits the reply and copies the fields by position. Command 107 is reused
 * many times, and the leading letter of the payload picks the operation. Methods that ignore the
 * reply return an empty FiscalResponse, and no reply value is converted from a string.
 */
namespace Sybedor.Api.FiscalPrinter
{
	public partial class FMP10ROU : FiscalPrinter
	{
		/// <summary>
		/// Sends command 90 with the fixed payload and maps the reply, by position, onto eight
		/// named entries. The method takes no arguments, so no validation or truncation step runs.
		/// </summary>
		public FiscalResponse ExecuteCommand90Variant0Version1()
		{
			string dataToSend = "";
			// The whole payload is the single character "1".
			dataToSend += '1';

			string receivedLine = ExecuteCommand(90, dataToSend);

			// The reply is split on commas, semicolons, newlines, tabs and spaces, so every
			// separator counts the same. The fixed indexes below expect at least eight tokens.
			// Fewer tokens throw an IndexOutOfRangeException, and any extra separator inside a
			// value moves every later field along by one.
			string[] dataArray = receivedLine.Split(',',';','\n','\t',' ');

			FiscalResponse response = new FiscalResponse();
			// Substring(0) returns the whole token, so this entry and the ones like it hold each
			// token's full text.
			response.Put("printerName", dataArray[0].Substring(0));
			response.Put("firmwareRevision", dataArray[1].Substring(0));
			response.Put("firmwareDate", dataArray[2].Substring(0));
			response.Put("firmwareTime", dataArray[3].Substring(0));
			response.Put("checkSum", dataArray[4].Substring(0));
			// Only the first character of this token is kept. An empty token here throws an
			// ArgumentOutOfRangeException from Substring(0, 1).
			response.Put("printerIsDiscoverable", dataArray[5].Substring(0,1));
			response.Put("serialNumber", dataArray[6].Substring(0));
			response.Put("fiscalMemoryNumber", dataArray[7].Substring(0));
			return response;
		}

		/// <summary>
		/// Sends command 94 with two values joined by a comma. The reply string is discarded, so
		/// the caller only learns whether ExecuteCommand threw.
		/// </summary>
		public FiscalResponse ExecuteCommand94Variant0Version0(string startDate, string endDate)
		{
			// The checks run in order, and the first one that fails throws an ArgumentException
			// carrying its error number. The null test comes before the Length test, so a null
			// argument gives -10500 and not a NullReferenceException.
			if (VerifyInputParameters)
			{
				if (startDate == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (startDate.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The only bounds are non-empty and at most six characters. A one-character value
				// such as "1" passes, and "1234567" is rejected with -10502.
				if (startDate.Length > 6) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
				if (endDate == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (endDate.Length > 6) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			}

			string dataToSend = "";
			// While verification is on, values longer than six characters have already thrown, so
			// this truncation only has an effect when VerifyInputParameters is off. For example,
			// "1234567" is sent as "123456".
			if (AutoCutInputParameters)
			{
				// If verification is off and the value is null, reading Length here throws a
				// NullReferenceException. If AutoCutInputParameters is also off, a null is
				// appended as nothing and an empty value is sent.
				if (startDate.Length > 6)
				{
					dataToSend += startDate.Substring(0, 6);
				}
				else
				{
					dataToSend += startDate;
				}
			}
			else
			{
				dataToSend += startDate;
			}
			// The comma separates the two dates, so the payload looks like "start,end".
			dataToSend += ',';
			if (AutoCutInputParameters)
			{
				if (endDate.Length > 6)
				{
					dataToSend += endDate.Substring(0, 6);
				}
				else
				{
					dataToSend += endDate;
				}
			}
			else
			{
				dataToSend += endDate;
			}

			// Nothing here catches an exception thrown by ExecuteCommand, so it reaches the
			// caller. The empty response below is only returned after a call that did not throw.
			ExecuteCommand(94, dataToSend);

			FiscalResponse response = new FiscalResponse();
			return response;
		}

		/// <summary>
		/// Sends command 95 with two record numbers joined as "start,end". The reply is ignored and
		/// an empty FiscalResponse is returned.
		/// </summary>
		public FiscalResponse ExecuteCommand95Variant0Version0(string startFiscalRecordNumber, string endFiscalRecordNumber)
		{
			if (VerifyInputParameters)
			{
				if (startFiscalRecordNumber == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (startFiscalRecordNumber.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// Each record number must pass notInt. No upper bound is checked, and neither is
				// the order of start and end, so an end below the start is sent as given.
				if (notInt(startFiscalRecordNumber)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (endFiscalRecordNumber == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (endFiscalRecordNumber.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(endFiscalRecordNumber)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			}

			// There is no truncation branch for this command, so each value goes out exactly as
			// passed. Start "1" and end "50" produce the payload "1,50".
			string dataToSend = "";
			dataToSend += startFiscalRecordNumber;
			dataToSend += ',';
			dataToSend += endFiscalRecordNumber;

			ExecuteCommand(95, dataToSend);

			FiscalResponse response = new FiscalResponse();
			return response;
		}

		/// <summary>
		/// Sends command 97 with an empty payload and reads four comma-separated fields from the
		/// reply.
		/// </summary>
		public FiscalResponse ExecuteCommand97Variant0Version0()
		{
			string dataToSend = "";

			string receivedLine = ExecuteCommand(97, dataToSend);

			// Here the split uses only commas, unlike command 90. Fields beyond the fourth are
			// ignored, and fewer than four throw an IndexOutOfRangeException.
			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			response.Put("taxGroupA", dataArray[0]);
			response.Put("taxGroupB", dataArray[1]);
			response.Put("taxGroupC", dataArray[2]);
			response.Put("taxGroupD", dataArray[3]);
			return response;
		}

		/// <summary>
		/// Sends command 99 with an empty payload and returns the reply without splitting it.
		/// </summary>
		public FiscalResponse ExecuteCommand99Variant0Version0()
		{
			string dataToSend = "";

			string receivedLine = ExecuteCommand(99, dataToSend);

			FiscalResponse response = new FiscalResponse();
			// The whole reply line is stored as it is, separators included.
			response.Put("vatNumber", receivedLine);
			return response;
		}

		/// <summary>
		/// Sends command 101 as "code,old,new" after checking the operator code range and the
		/// lengths of both passwords. The reply is not read.
		/// </summary>
		public FiscalResponse ExecuteCommand101Variant0Version0(string operatorCode, string oldOperatorPassword, string newOperatorPassword)
		{
			if (VerifyInputParameters)
			{
				if (operatorCode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The operator code must be a whole number from 1 to 16. A value of 17 fails the
				// upper check with -10511, and a value of 0 fails the lower check with -10512.
				if (notInt(operatorCode)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(operatorCode);
				if (verifyInteger > 16) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(operatorCode);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (oldOperatorPassword == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (oldOperatorPassword.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// Each password must be 4 to 8 characters long. "abc" is rejected with -10503 and
				// "abcdefghi" with -10502.
				if (oldOperatorPassword.Length > 8) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
				if (oldOperatorPassword.Length < 4) throw new System.ArgumentException("Wrong input data. Error number(-10503)");
				if (newOperatorPassword == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (newOperatorPassword.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (newOperatorPassword.Length > 8) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
				if (newOperatorPassword.Length < 4) throw new System.ArgumentException("Wrong input data. Error number(-10503)");
			}

			// The operator code is never truncated. With code "3" and passwords "abcd" and "efgh",
			// the payload is "3,abcd,efgh".
			string dataToSend = "";
			dataToSend += operatorCode;
			dataToSend += ',';
			// While verification is on, passwords over eight characters have already thrown, so
			// cutting to eight only changes the payload when VerifyInputParameters is off.
			if (AutoCutInputParameters)
			{
				if (oldOperatorPassword.Length > 8)
				{
					dataToSend += oldOperatorPassword.Substring(0, 8);
				}
				else
				{
					dataToSend += oldOperatorPassword;
				}
			}
			else
			{
				dataToSend += oldOperatorPassword;
			}
			dataToSend += ',';
			if (AutoCutInputParameters)
			{
				if (newOperatorPassword.Length > 8)
				{
					dataToSend += newOperatorPassword.Substring(0, 8);
				}
				else
				{
					dataToSend += newOperatorPassword;
				}
			}
			else
			{
				dataToSend += newOperatorPassword;
			}

			ExecuteCommand(101, dataToSend);

			FiscalResponse response = new FiscalResponse();
			return response;
		}

		/// <summary>
		/// Sends command 102 as "code,password,name". It uses the same code range and password
		/// limits as command 101, and the name is capped at 30 characters.
		/// </summary>
		public FiscalResponse ExecuteCommand102Variant0Version0(string operatorCode, string operatorPassword, string operatorName)
		{
			if (VerifyInputParameters)
			{
				if (operatorCode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorCode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(operatorCode)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(operatorCode);
				if (verifyInteger > 16) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(operatorCode)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(operatorCode);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (operatorPassword == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorPassword.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorPassword.Length > 8) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
				if (operatorPassword.Length < 4) throw new System.ArgumentException("Wrong input data. Error number(-10503)");
				if (operatorName == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (operatorName.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The name must be between 1 and 30 characters long, and no character content is
				// checked. Because the name is the last field of the payload, a comma inside it is
				// sent as it is.
				if (operatorName.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			}

			// Operator code "2", password "abcd" and name "Ann" produce the payload "2,abcd,Ann".
			string dataToSend = "";
			dataToSend += operatorCode;
			dataToSend += ',';
			if (AutoCutInputParameters)
			{
				if (operatorPassword.Length > 8)
				{
					dataToSend += operatorPassword.Substring(0, 8);
				}
				else
				{
					dataToSend += operatorPassword;
				}
			}
			else
			{
				dataToSend += operatorPassword;
			}
			dataToSend += ',';
			// With verification off, a name longer than 30 characters is cut to its first 30 here.
			// With both flags off it is sent whole.
			if (AutoCutInputParameters)
			{
				if (operatorName.Length > 30)
				{
					dataToSend += operatorName.Substring(0, 30);
				}
				else
				{
					dataToSend += operatorName;
				}
			}
			else
			{
				dataToSend += operatorName;
			}

			ExecuteCommand(102, dataToSend);

			FiscalResponse response = new FiscalResponse();
			return response;
		}

		/// <summary>
		/// Sends command 103 with an empty payload and maps seven comma-separated reply fields by
		/// position.
		/// </summary>
		public FiscalResponse ExecuteCommand103Variant0Version0()
		{
			string dataToSend = "";

			string receivedLine = ExecuteCommand(103, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// The indexes run from 0 to 6, so a reply with fewer than seven fields throws an
			// IndexOutOfRangeException before any response is returned.
			response.Put("saleVoidIsPossible", dataArray[0]);
			response.Put("taxGroupA", dataArray[1]);
			response.Put("taxGroupB", dataArray[2]);
			response.Put("taxGroupC", dataArray[3]);
			response.Put("taxGroupD", dataArray[4]);
			response.Put("taxGroupE", dataArray[5]);
			response.Put("specialTax", dataArray[6]);
			return response;
		}

		/// <summary>
		/// Sends command 105 with an empty payload. The reply string is discarded and the returned
		/// response has no entries.
		/// </summary>
		public FiscalResponse ExecuteCommand105Variant0Version0()
		{
			string dataToSend = "";

			ExecuteCommand(105, dataToSend);

			FiscalResponse response = new FiscalResponse();
			return response;
		}

		/// <summary>
		/// Sends command 107 with a single-character payload and reads four comma-separated fields.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant0Version0()
		{
			string dataToSend = "";
			// 'I' is the subcommand of command 107 that reads item counts and name-length limits.
			dataToSend += 'I';

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// The error code is read as the whole first field here. In the 'R' and 'F' variants it
			// is the first character of a field that it shares with the PLU.
			response.Put("errorCode", dataArray[0]);
			response.Put("maximumItemCount", dataArray[1]);
			response.Put("currentItemCount", dataArray[2]);
			response.Put("maximumItemNameLength", dataArray[3]);
			return response;
		}

		/// <summary>
		/// Sends command 107 to program one item from seven arguments. Only the tax group and the
		/// name are truncated, and the whole reply is returned as errorCode.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant1Version0(string taxGroup, string itemPlu, string itemGroup, string singleItemPrice, string replaceQuantity, string itemQuantity, string itemName)
		{
			if (VerifyInputParameters)
			{
				if (taxGroup == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The tax group must be exactly one character. "AB" is rejected with -10502, and
				// with verification off, auto-cut keeps only "A".
				if (taxGroup.Length > 1) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
				if (itemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(itemPlu);
				// The PLU must be a whole number from 1 to 999999999. A value of 0 fails with
				// -10512.
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(itemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (itemGroup == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemGroup.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemGroup)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				verifyInteger = int.Parse(itemGroup);
				// The item group is limited to the range 1 to 99. A value of 100 fails with
				// -10511.
				if (verifyInteger > 99) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(itemGroup)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(itemGroup);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (singleItemPrice == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (singleItemPrice.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(singleItemPrice)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
				double verifyDouble = double.Parse(singleItemPrice);
				// The price must pass notDouble and must not be above 999999.99. No lower bound is
				// checked.
				if (verifyDouble > 999999.99) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
				if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The quantity only has to pass notDouble, with no range. replaceQuantity is not
				// checked at all.
				if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
				if (itemName == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemName.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemName.Length > 36) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
			}

			string dataToSend = "";
			// 'P' is the subcommand that programs an item.
			dataToSend += 'P';
			if (AutoCutInputParameters)
			{
				if (taxGroup.Length > 1)
				{
					dataToSend += taxGroup.Substring(0, 1);
				}
				else
				{
					dataToSend += taxGroup;
				}
			}
			else
			{
				dataToSend += taxGroup;
			}
			// The PLU is appended straight after the tax group, with no comma. The tax group and
			// the PLU therefore form one run of characters, such as "B12".
			dataToSend += itemPlu;
			dataToSend += ',';
			dataToSend += itemGroup;
			dataToSend += ',';
			dataToSend += singleItemPrice;
			dataToSend += ',';
			// replaceQuantity and itemQuantity are appended with no separator between them, and a
			// null replaceQuantity adds nothing. With tax group "B", PLU "12", group "3", price
			// "1.50", an empty replaceQuantity, quantity "10" and name "Milk", the payload is
			// "PB12,3,1.50,10,Milk".
			dataToSend += replaceQuantity;
			dataToSend += itemQuantity;
			dataToSend += ',';
			if (AutoCutInputParameters)
			{
				// While verification is on, names over 36 characters have already thrown, so this
				// cut to 36 only changes the payload when VerifyInputParameters is off.
				if (itemName.Length > 36)
				{
					dataToSend += itemName.Substring(0, 36);
				}
				else
				{
					dataToSend += itemName;
				}
			}
			else
			{
				dataToSend += itemName;
			}

			// The reply is not split, so the whole line goes under errorCode even if it holds more
			// than one field.
			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with the 'A' payload for one PLU and a quantity. The PLU uses the same
		/// 1 to 999999999 range as the other PLU checks.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant2Version0(string itemPlu, string itemQuantity)
		{
			if (VerifyInputParameters)
			{
				if (itemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(itemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(itemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// The quantity only has to pass notDouble. No sign or range is checked, so the
				// value is sent exactly as given.
				if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			}

			string dataToSend = "";
			// 'A' is the subcommand that adds to an item's quantity. The payload is
			// "A<plu>,<quantity>".
			dataToSend += 'A';
			dataToSend += itemPlu;
			dataToSend += ',';
			dataToSend += itemQuantity;

			// The reply is stored whole under errorCode and is not split.
			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with the 'C' payload for one PLU and a price, and stores the whole
		/// reply under errorCode.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant3Version0(string itemPlu, string singleItemPrice)
		{
			if (VerifyInputParameters)
			{
				if (itemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(itemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(itemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				if (singleItemPrice == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (singleItemPrice.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// Unlike the item-programming variant, the price check here uses error number
				// -10505 and has no 999999.99 ceiling. The price only has to pass notDouble.
				if (notDouble(singleItemPrice)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
			}

			string dataToSend = "";
			// 'C' is the subcommand that changes an item's price. The payload is
			// "C<plu>,<price>".
			dataToSend += 'C';
			dataToSend += itemPlu;
			dataToSend += ',';
			dataToSend += singleItemPrice;

			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with the fixed two-character payload "DA" and no arguments. The whole
		/// reply line becomes errorCode.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant4Version0()
		{
			string dataToSend = "";
			dataToSend += 'D';
			dataToSend += 'A';

			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'D' followed by one PLU. Only notInt is checked, with no range,
		/// so "0" is accepted and sent as "D0".
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant4Version1(string itemPlu)
		{
			if (VerifyInputParameters)
			{
				if (itemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(itemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			}

			string dataToSend = "";
			// The PLU follows 'D' without a separator, as in "D123".
			dataToSend += 'D';
			dataToSend += itemPlu;

			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'D', then a start and a last PLU separated by a comma, as in
		/// "D5,20". Only the numeric format is checked, not the range or the order.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant4Version2(string startItemPlu, string lastItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (startItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (startItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(startItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (lastItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (lastItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(lastItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
			}

			string dataToSend = "";
			dataToSend += 'D';
			dataToSend += startItemPlu;
			dataToSend += ',';
			dataToSend += lastItemPlu;

			string errorCode = ExecuteCommand(107, dataToSend);

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", errorCode);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'R' and one PLU, then splits the reply into an error code, the
		/// PLU and seven item fields.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant5Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				// This check and the next one repeat the same notInt test with different error
				// numbers, so a non-numeric PLU always stops at the first one with -10510.
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// 'R' is followed directly by the PLU.
			dataToSend += 'R';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// The first reply field holds the error code and the PLU together. A first field of
			// "012" gives errorCode "0" and itemPlu "12", and an empty first field makes
			// Substring(0, 1) throw.
			response.Put("errorCode", dataArray[0].Substring(0, 1));
			response.Put("itemPlu", dataArray[0].Substring(1));
			response.Put("taxGroup", dataArray[1].Substring(0));
			response.Put("itemGroup", dataArray[2].Substring(0));
			response.Put("singleItemPrice", dataArray[3].Substring(0));
			response.Put("accumulatedSum", dataArray[4].Substring(0));
			response.Put("soldItemQuantity", dataArray[5].Substring(0));
			response.Put("availableItemQuantity", dataArray[6].Substring(0));
			response.Put("itemName", dataArray[7].Substring(0));
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'F' and one PLU, with the same validation and reply mapping as
		/// the 'R' variant.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant6Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// The reply layout for 'F' is the same as for 'R', with the error code and
			// PLU sharing the first field.
			dataToSend += 'F';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// Eight fields are indexed, so a reply with fewer than eight comma-separated fields
			// throws an IndexOutOfRangeException.
			response.Put("errorCode", dataArray[0].Substring(0, 1));
			response.Put("itemPlu", dataArray[0].Substring(1));
			response.Put("taxGroup", dataArray[1].Substring(0));
			response.Put("itemGroup", dataArray[2].Substring(0));
			response.Put("singleItemPrice", dataArray[3].Substring(0));
			response.Put("accumulatedSum", dataArray[4].Substring(0));
			response.Put("soldItemQuantity", dataArray[5].Substring(0));
			response.Put("availableItemQuantity", dataArray[6].Substring(0));
			response.Put("itemName", dataArray[7].Substring(0));
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'L' and one PLU, then maps the reply fields straight across to
		/// the named entries.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant7Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// The 'L' reply is read with the error code and the PLU in separate
			// fields, so nine fields are expected rather than eight.
			dataToSend += 'L';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// Each value is stored without trimming or slicing. Any prefix in the first field
			// stays part of errorCode.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			response.Put("taxGroup", dataArray[2]);
			response.Put("itemGroup", dataArray[3]);
			response.Put("singleItemPrice", dataArray[4]);
			response.Put("accumulatedSum", dataArray[5]);
			response.Put("soldItemQuantity", dataArray[6]);
			response.Put("availableItemQuantity", dataArray[7]);
			response.Put("itemName", dataArray[8]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'N' alone and maps the item fields of the reply.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant8Version0()
		{
			string dataToSend = "";
			// 'N' takes no PLU. Nine comma-separated fields are expected in the reply.
			dataToSend += 'N';

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// Because the payload has no PLU, the PLU in the result is whatever the reply carries
			// in its second field.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			response.Put("taxGroup", dataArray[2]);
			response.Put("itemGroup", dataArray[3]);
			response.Put("singleItemPrice", dataArray[4]);
			response.Put("accumulatedSum", dataArray[5]);
			response.Put("soldItemQuantity", dataArray[6]);
			response.Put("availableItemQuantity", dataArray[7]);
			response.Put("itemName", dataArray[8]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'f' and one PLU, with the same PLU range checks as the other
		/// lookup variants.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant9Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// The lowercase 'f' is distinct from 'F'. Nine reply fields are
			// expected, with the error code on its own.
			dataToSend += 'f';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// The mapping is identical to the 'L' variant, index for index. A change to the field
			// order has to be made in each of these methods separately.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			response.Put("taxGroup", dataArray[2]);
			response.Put("itemGroup", dataArray[3]);
			response.Put("singleItemPrice", dataArray[4]);
			response.Put("accumulatedSum", dataArray[5]);
			response.Put("soldItemQuantity", dataArray[6]);
			response.Put("availableItemQuantity", dataArray[7]);
			response.Put("itemName", dataArray[8]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'l' and one PLU, and maps the reply the same way as the 'L' and
		/// 'f' variants.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant10Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// For the lowercase 'l', nine reply fields are expected.
			dataToSend += 'l';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// A reply with more than nine comma-separated fields keeps only the first nine, so a
			// comma inside the item name cuts the name at that comma.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			response.Put("taxGroup", dataArray[2]);
			response.Put("itemGroup", dataArray[3]);
			response.Put("singleItemPrice", dataArray[4]);
			response.Put("accumulatedSum", dataArray[5]);
			response.Put("soldItemQuantity", dataArray[6]);
			response.Put("availableItemQuantity", dataArray[7]);
			response.Put("itemName", dataArray[8]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'n' alone and maps the same nine fields.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant11Version0()
		{
			string dataToSend = "";
			// The lowercase 'n' takes no PLU. Nine reply fields are expected.
			dataToSend += 'n';

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// With no PLU in the payload, the itemPlu entry only reflects the second field of the
			// reply.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			response.Put("taxGroup", dataArray[2]);
			response.Put("itemGroup", dataArray[3]);
			response.Put("singleItemPrice", dataArray[4]);
			response.Put("accumulatedSum", dataArray[5]);
			response.Put("soldItemQuantity", dataArray[6]);
			response.Put("availableItemQuantity", dataArray[7]);
			response.Put("itemName", dataArray[8]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'X' and one PLU, then keeps the first two reply fields.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant12Version0(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// For 'X', only the error code and the PLU are read from the reply.
			dataToSend += 'X';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			// Fields after the second are ignored, and a reply with no comma throws an
			// IndexOutOfRangeException at index 1.
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			return response;
		}

		/// <summary>
		/// Sends command 107 with 'x' and one PLU. The validation and the two-field mapping are the
		/// same as in the 'X' variant.
		/// </summary>
		public FiscalResponse ExecuteCommand107Variant12Version1(string targetItemPlu)
		{
			if (VerifyInputParameters)
			{
				if (targetItemPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (targetItemPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				int verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
				if (notInt(targetItemPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
				verifyInteger = int.Parse(targetItemPlu);
				if (verifyInteger < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
			}

			string dataToSend = "";
			// For the lowercase 'x', only the error code and the PLU are read from the reply.
			dataToSend += 'x';
			dataToSend += targetItemPlu;

			string receivedLine = ExecuteCommand(107, dataToSend);

			string[] dataArray = receivedLine.Split(',');

			FiscalResponse response = new FiscalResponse();
			response.Put("errorCode", dataArray[0]);
			response.Put("itemPlu", dataArray[1]);
			return response;
		}
	}
}
