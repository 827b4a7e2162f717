using Sybedor.Api.IO;
using System;
using System.ComponentModel;

namespace Sybedor.Api.FiscalPrinter
{
    /// <summary>
    /// This class provides services for communication with the fiscal printer with the firmware version FMP-10ROU 
    /// </summary>
    public partial class FMP10ROU : FiscalPrinter
    {
        /// <summary>
        /// Constructor called by service template methods
        /// </summary>
        public FMP10ROU(IInputStream iis, IOutputStream ios)
            : base(iis, ios, 1252)
        {
        }


        /// <summary>
        /// This method is get status and checks for exceptions
        /// </summary>
        public override void CheckStatus()
        {
            // The general-error flag is tested after the errors marked with #, so a more specific
            // flag that is also set is reported with its own message.
            if (GetStatusBit(0, 4)) throw CreateFiscalPrinterException("# Failure in printing mechanism");
            if (GetStatusBit(0, 2)) throw CreateFiscalPrinterException("Printer clock is not set");
            if (GetStatusBit(0, 1)) throw CreateFiscalPrinterException("# Invalid command code");
            if (GetStatusBit(0, 0)) throw CreateFiscalPrinterException("# Incoming data has syntax error");
            if (GetStatusBit(1, 4)) throw CreateFiscalPrinterException("# RAM failure after turning ON");
            if (GetStatusBit(1, 1)) throw CreateFiscalPrinterException("# Command cannot be performed in the current fiscal mode");
            // Each test throws, so only the first flag found set is reported. Later flags in the
            // same status are not examined.
            if (GetStatusBit(1, 0)) throw CreateFiscalPrinterException("If during command some of the fields for the sums overflow");
            if (GetStatusBit(2, 0)) throw CreateFiscalPrinterException("# Out of paper");
            if (GetStatusBit(0, 5)) throw CreateFiscalPrinterException("General error - OR of all errors marked with #.");
            if (GetStatusBit(4, 0)) throw CreateFiscalPrinterException("* Fiscal memory write error");
            if (GetStatusBit(5, 5)) throw CreateFiscalPrinterException("Fiscal memory read error");
            if (GetStatusBit(5, 2)) throw CreateFiscalPrinterException("* Last record in the fiscal memory is not successful");
        }

        /// <summary>
        /// This method is used to prepare the fiscal printer for work, needs to be called before any other action.
        /// </summary>
        public override void Initialize()
        {
            // Command 74 takes no data. This class does not enforce the requirement that it runs
            // before other commands.
            ExecuteCommand(74, string.Empty);
        }
        /// <summary>
        /// Electronic fiscal receipt report - short
        /// <para>
        /// The method prints all data in the electronic fiscal memory for each receipt. 
        /// The prints are in short format. For each receipt the method prints data in ascending order, as per their numbers.
        /// </para>
        /// /// <para>
        /// Tag: 38<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        public FiscalResponse ExecuteCommand38Variant0Version0()
        {
            //[From incoming parameters to string to send to ExecuteCommand] 

            string inputParams = "";

            //[ExecuteCommand function call] 

            string result = ExecuteCommand(38, inputParams);

            //[Parse output parameters]


            FiscalResponse response = new FiscalResponse();
            // The raw reply is stored whole under one key and is not split into fields.
            response.Put("Allreceipt", result);



            return response;
        }

        /// <summary>
        /// Electronic fiscal receipts report - long
        /// <para>
        /// The method prints all data in the electronic fiscal memory for each receipt. 
        /// The prints are in long format. For each receipt the method prints data in ascending order, as per their numbers.
        /// </para>
        /// /// <para>
        /// Tag: 39<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        public FiscalResponse ExecuteCommand39Variant0Version0()
        {
            //[From incoming parameters to string to send to ExecuteCommand] 

            string inputParams = "";

            //[ExecuteCommand function call] 

            string result = ExecuteCommand(39, inputParams);

            //[Parse output parameters]


            FiscalResponse response = new FiscalResponse();
            // This key differs in case from the key used by command 38. Lookups must use the
            // exact string.
            response.Put("AllReceipt", result);



            return response;
        }


        /// <summary>
        /// Beep
        /// <para>
        /// The method issues 1 sec sound signal of the fiscal printer buzzer.
        /// </para>
        /// /// <para>
        /// Tag: 41<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="Switches">
        /// </param> 
        public FiscalResponse ExecuteCommand41Variant0Version0(string Switches)
        {

            // Switches has no null check. A null value fails on the Length access with a
            // NullReferenceException, whether or not verification is on.
            if (VerifyInputParameters)
            {
                if (Switches.Length > 8) throw new ArgumentException("Wrong input data. Error number(-10502)");

            }

            string inputParams = "";

            // When verification is on, values over 8 characters were already rejected. The cut
            // only changes anything when verification is off.
            if (AutoCutInputParameters)
            {
                if (Switches.Length > 8)
                {
                    inputParams += Switches.Substring(0, 8);
                }
                else { inputParams += Switches; }
            }
            else
            {
                inputParams += Switches;
            }

            // The reply is not read, so the returned response is always empty.
            ExecuteCommand(41, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }

        /// <summary>
        /// Beep
        /// <para>
        /// The method issues 1 sec sound signal of the fiscal printer buzzer.
        /// </para>
        /// /// <para>
        /// Tag: 41<br />
        /// Variant: 0<br />
        /// Version: 1
        /// </para>
        /// </summary>
        public FiscalResponse ExecuteCommand41Variant0Version1()
        {
            //[From incoming parameters to string to send to ExecuteCommand] 

            string inputParams = "";

            //[ExecuteCommand function call] 

            ExecuteCommand(41, inputParams);

            //[Parse output parameters]


            FiscalResponse response = new FiscalResponse();



            return response;
        }

        /// <summary>
        /// Programming of the header and the footer
        /// <para>
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="inputText">
        /// key line, text row to be printed.
        /// Valid string
        /// Maximum 30 symbols
        /// </param>
        public FiscalResponse ExecuteCommand42Variant0Version0(string inputText)
        {

            if (VerifyInputParameters)
            {
                // Null and empty strings both map to -10500, and too long maps to -10502. The same
                // codes are used by every command in this class.
                if (inputText == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (inputText.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (inputText.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");

            }

            string inputParams = "";

            // A null inputText reaches this point only with verification off. It then fails on
            // Length with a NullReferenceException.
            if (AutoCutInputParameters)
            {
                if (inputText.Length > 30)
                {
                    // The cut keeps the first 30 characters, for example a 35-character line is
                    // sent as characters 0 to 29.
                    inputParams += inputText.Substring(0, 30);
                }
                else { inputParams += inputText; }
            }
            else
            {
                inputParams += inputText;
            }

            ExecuteCommand(42, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Setting the content of a single varialbe from the fiscal memory
        /// <para>
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="itemIndex">
        /// index of the variable to be programmed 
        /// Вalid integer   
        /// See Description for all data and formats
        /// </param>
        /// <param name="dataValue">
        /// value of the dynamic parameter to be programmed
        /// </param>
        public FiscalResponse ExecuteCommand43Variant0Version0(string itemIndex, string dataValue)
        {

            if (VerifyInputParameters)
            {
                if (itemIndex == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemIndex.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

            }

            // The index and the value are concatenated with no separator. "5" and "12" are sent as
            // "512", so the device must tell the fields apart by itself.
            string inputParams = "";
            inputParams += itemIndex;
            // dataValue is not validated and may be null. Appending null to a string adds nothing.
            inputParams += dataValue;
            ExecuteCommand(43, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Set number of lines after the receipt header
        /// <para>
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="targetLines">
        /// number of additional lines after the receipt header   
        /// min. value: 1
        /// max. value: 99
        /// </param>
        public FiscalResponse ExecuteCommand44Variant0Version0(string targetLines)
        {
            int tempInt;
            if (VerifyInputParameters)
            {
                if (targetLines == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (targetLines.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                // notInt runs before int.Parse, so the parse cannot throw a FormatException here.
                // Values above 99 give -10511 and values below 1 give -10512.
                if (notInt(targetLines)) throw new ArgumentException("Wrong input data. Error number(-10511)");
                tempInt = int.Parse(targetLines);
                if (tempInt > 99) throw new ArgumentException("Wrong input data. Error number(-10511)");
                if (notInt(targetLines)) throw new ArgumentException("Wrong input data. Error number(-10512)");
                tempInt = int.Parse(targetLines);
                if (tempInt < 1) throw new ArgumentException("Wrong input data. Error number(-10512)");

            }

            string inputParams = "";
            // The value is sent exactly as given, without trimming or padding, even when
            // verification is off.
            inputParams += targetLines;
            ExecuteCommand(44, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }

        /// <summary>
        /// Electronic journal report - long
        /// <para>
        /// Printing of all electronic journal that has not been printed before, with rotated printing of operator's messages.
        /// </para>
        /// /// <para>
        /// Tag: 45<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        public FiscalResponse ExecuteCommand45Variant0Version0()
        {
            //[From incoming parameters to string to send to ExecuteCommand] 

            string inputParams = "";

            //[ExecuteCommand function call] 

            string result = ExecuteCommand(45, inputParams);

            //[Parse output parameters]


            FiscalResponse response = new FiscalResponse();
            // Commands 45 and 47 store their replies under the same key.
            response.Put("allRotationReceipt", result);



            return response;
        }

        /// <summary>
        /// Printing a message
        /// <para>
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="rotatedTextRow">
        /// text row to be printed rotated by 90 degrees.
        /// Valid string
        /// Maximum 28 symbols.
        /// </param>
        public FiscalResponse ExecuteCommand46Variant0Version0(string rotatedTextRow)
        {

            if (VerifyInputParameters)
            {
                // rotatedTextRow has no null or empty check. Null fails on Length, and an empty
                // string is sent as empty data.
                if (rotatedTextRow.Length > 28) throw new ArgumentException("Wrong input data. Error number(-10502)");

            }

            string inputParams = "";

            if (AutoCutInputParameters)
            {
                // The cut keeps the first 28 characters. This is a lower limit than the 30 used
                // for header lines.
                if (rotatedTextRow.Length > 28)
                {
                    inputParams += rotatedTextRow.Substring(0, 28);
                }
                else { inputParams += rotatedTextRow; }
            }
            else
            {
                inputParams += rotatedTextRow;
            }

            ExecuteCommand(46, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }

        /// <summary>
        /// Electronic journal report - long 
        /// <para>
        /// The method prints the whole electronic journal with rotated print of the operator's messages.
        /// </para>
        /// /// <para>
        /// Tag: 47<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        public FiscalResponse ExecuteCommand47Variant0Version0()
        {
            //[From incoming parameters to string to send to ExecuteCommand] 

            string inputParams = "";

            //[ExecuteCommand function call] 

            string result = ExecuteCommand(47, inputParams);

            //[Parse output parameters]


            FiscalResponse response = new FiscalResponse();
            response.Put("allRotationReceipt", result);



            return response;
        }

        /// <summary>
        /// Start of non-fiscal receipt
        /// <para>
        /// This method starts non-fiscal receipt.
        /// </para>
        /// /// <para>
        /// Tag: 48<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="operatorCode">
        /// operator N  （valid integer, 1..16)
        /// </param> 
        /// <param name="operatorPassword">
        /// operator password (valid integer, 8 digits）
        /// </param> 
        /// <param name="tillNumber">
        /// till N  (valid integer, 1..99999)
        /// </param> 
        public FiscalResponse ExecuteCommand48Variant0Version0(string operatorCode, string operatorPassword, string tillNumber)
        {
            int tempInt;
            if (VerifyInputParameters)
            {
                if (operatorCode == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (operatorCode.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                // The operator number must parse as an integer from 1 to 16. Exceeding 16 gives
                // -10511 and being below 1 gives -10512.
                if (notInt(operatorCode)) throw new ArgumentException("Wrong input data. Error number(-10511)");
                tempInt = int.Parse(operatorCode);
                if (tempInt > 16) throw new ArgumentException("Wrong input data. Error number(-10511)");
                if (notInt(operatorCode)) throw new ArgumentException("Wrong input data. Error number(-10512)");
                tempInt = int.Parse(operatorCode);
                if (tempInt < 1) throw new ArgumentException("Wrong input data. Error number(-10512)");
                if (operatorPassword == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (operatorPassword.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                // The password is only bounded above by 99999999. The password is not checked for
                // eight digits or a lower bound, so "7" passes.
                if (notInt(operatorPassword)) throw new ArgumentException("Wrong input data. Error number(-10511)");
                tempInt = int.Parse(operatorPassword);
                if (tempInt > 99999999) throw new ArgumentException("Wrong input data. Error number(-10511)");
                if (tillNumber == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (tillNumber.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notInt(tillNumber)) throw new ArgumentException("Wrong input data. Error number(-10511)");
                tempInt = int.Parse(tillNumber);
                // The till number has no lower-bound check here.
                if (tempInt > 99999) throw new ArgumentException("Wrong input data. Error number(-10511)");

            }

            string inputParams = "";
            // The fields are joined with commas, for example "1,00000000,1" for operator 1, that
            // password and till 1.
            inputParams += operatorCode;
            inputParams += ",";
            inputParams += operatorPassword;
            inputParams += ",";
            inputParams += tillNumber;

            string result = ExecuteCommand(48, inputParams);

            //[Parse output parameters]
            string[] fields;
            FiscalResponse response;
            char[] splitter = { ',' };
            // The reply is split on commas. The first two parts are read as the receipt counters.
            // A reply with no comma leaves fields with one element, and reading fields[1] then
            // throws IndexOutOfRangeException.
            fields = result.Split(splitter);

            // Response  
            response = new FiscalResponse();
            response.Put("allReceiptNumber", fields[0]);
            response.Put("fiscalReceiptNumber", fields[1]);



            return response;
        }
        /// <summary>
        /// Sale - PLU not programmed, article. name-one line
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints only one text row - article name. 
        /// A sale is performed with the default article name, programed for this tax group.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 0
        /// </para>
        /// </summary>
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version0(string taxGroup, string itemPrice)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                // notDouble runs first, so double.Parse does not throw a FormatException. Parsing
                // uses the current culture, so the decimal separator accepted depends on the
                // thread's culture.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                // Only an upper bound of 99999999 is checked. Negative prices pass this test.
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            string inputParams = "";
            // A leading tab with no name before it selects the sale without an operator-entered
            // article name.
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    // The tax group is a single character. Auto-cut keeps the first character, so
                    // "BC" is sent as "B".
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            // The price follows the tax group with no separator. Group "B" with price "1.50" gives
            // "\tB1.50".
            inputParams += itemPrice;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one line
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints only one text row - article name. 
        /// A sale is performed with the default article name, programed for this tax group.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 1
        /// </para>
        /// </summary>
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version1(string taxGroup, string itemPrice, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            string inputParams = "";
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // "#" marks the specialTax field. specialTax is not validated and may be empty or
            // null, in which case only "#" is appended.
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one line
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints only one text row - article name. 
        /// A sale is performed with the default article name, programed for this tax group.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 2
        /// </para>
        /// </summary>
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version2(string taxGroup, string itemPrice, string itemQuantity)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                // Quantity uses its own error code, -10508, and the same 99999999 ceiling as the
                // price.
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // "*" marks the quantity. Group "A", price "2.00" and quantity "3" give "\tA2.00*3".
            inputParams += "*";
            inputParams += itemQuantity;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one line
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints only one text row - article name. 
        /// A sale is performed with the default article name, programed for this tax group.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 3
        /// </para>
        /// </summary>
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version3(string taxGroup, string itemPrice, string itemQuantity, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            inputParams += "*";
            inputParams += itemQuantity;
            // The fields are ordered price, then "*" and quantity, then "#" and tax. For example
            // "\tA2.00*3#5".
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints two text rows for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 4
        /// </para>
        /// </summary>
        /// <param name="textRow2">
        /// second text row - additional item descrition or barcode
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version4(string textRow2, string taxGroup, string itemPrice)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            string inputParams = "";
            // The data starts with a newline, so the first name row is empty and textRow2 fills
            // the second row. The fields are "\n" + row 2 + "\t" + group + price.
            inputParams += "\n";

            if (AutoCutInputParameters)
            {
                // Each text row is limited to 30 characters, and auto-cut keeps the first 30.
                if (textRow2.Length > 30)
                {
                    inputParams += textRow2.Substring(0, 30);
                }
                else { inputParams += textRow2; }
            }
            else
            {
                inputParams += textRow2;
            }
            // The tab separates the text part from the tax group. Text that itself contains a tab
            // would shift the fields.
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }
        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints two text rows for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 5
        /// </para>
        /// </summary>
        /// <param name="textRow2">
        /// second text row - additional item descrition or barcode
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version5(string textRow2, string taxGroup, string itemPrice, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            string inputParams = "";
            inputParams += "\n";

            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 30)
                {
                    inputParams += textRow2.Substring(0, 30);
                }
                else { inputParams += textRow2; }
            }
            else
            {
                inputParams += textRow2;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints two text rows for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 6
        /// </para>
        /// </summary>
        /// <param name="textRow2">
        /// second text row - additional item descrition or barcode
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version6(string textRow2, string taxGroup, string itemPrice, string itemQuantity)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            inputParams += "\n";

            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 30)
                {
                    inputParams += textRow2.Substring(0, 30);
                }
                else { inputParams += textRow2; }
            }
            else
            {
                inputParams += textRow2;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // Example: row 2 "4006381333931", group "B", price "1.20" and quantity "2" give
            // "\n4006381333931\tB1.20*2".
            inputParams += "*";
            inputParams += itemQuantity;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }
        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints two text rows for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 7
        /// </para>
        /// </summary>
        /// <param name="textRow2">
        /// second text row - additional item descrition or barcode
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version7(string textRow2, string taxGroup, string itemPrice, string itemQuantity, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            inputParams += "\n";

            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 30)
                {
                    inputParams += textRow2.Substring(0, 30);
                }
                else { inputParams += textRow2; }
            }
            else
            {
                inputParams += textRow2;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            inputParams += "*";
            inputParams += itemQuantity;
            // This is the full two-row form: "\n" + row 2 + "\t" + group + price + "*" + quantity
            // + "#" + tax.
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }
        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints one text row for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 8
        /// </para>
        /// </summary>
        /// <param name="textRow1">
        /// article name (not programmed PLU)
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version8(string textRow1, string taxGroup, string itemPrice)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            // Here textRow1 opens the data with no leading newline, so the name prints on one row.
            // "Bread", "B" and "1.50" give "Bread\tB1.50".
            string inputParams = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputParams += textRow1.Substring(0, 30);
                }
                else { inputParams += textRow1; }
            }
            else
            {
                inputParams += textRow1;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }
        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints one text rows for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 9
        /// </para>
        /// </summary>
        /// <param name="textRow1">
        /// article name (not programmed PLU)
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version9(string textRow1, string taxGroup, string itemPrice, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");

            }

            string inputParams = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputParams += textRow1.Substring(0, 30);
                }
                else { inputParams += textRow1; }
            }
            else
            {
                inputParams += textRow1;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // specialTax is appended unvalidated after "#", for example "Bread\tB1.50#5".
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints one text row for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 10
        /// </para>
        /// </summary>
        /// <param name="textRow1">
        /// article name (not programmed PLU)
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version10(string textRow1, string taxGroup, string itemPrice, string itemQuantity)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputParams += textRow1.Substring(0, 30);
                }
                else { inputParams += textRow1; }
            }
            else
            {
                inputParams += textRow1;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // Example: "Bread", "B", "1.50" and "2" give "Bread\tB1.50*2".
            inputParams += "*";
            inputParams += itemQuantity;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }


        /// <summary>
        /// Sale - PLU not programmed, article. name-one or two lines
        /// <para>
        /// The method sells an article, not programmed in the fiscal memory, with price entered by the operator.
        /// The method prints one text row for the article name. 
        /// A sale is performed with default surcharge/discount. The operator inputs the article name.
        /// </para>
        /// /// <para>
        /// Tag: 49<br />
        /// Variant: 0<br />
        /// Version: 11
        /// </para>
        /// </summary>
        /// <param name="textRow1">
        /// article name (not programmed PLU)
        /// </param> 
        /// <param name="taxGroup">
        /// tax group（A ... H)
        /// </param> 
        /// <param name="itemPrice">
        /// price - 0 … 999999.99
        /// </param>
        /// <param name="itemQuantity">
        /// item quantity (0 … .99999)
        /// </param>
        /// <param name="specialTax">
        /// tax value ( 0..99999999 )
        /// </param>
        public FiscalResponse ExecuteCommand49Variant0Version11(string textRow1, string taxGroup, string itemPrice, string itemQuantity, string specialTax)
        {
            double tempDouble;
            if (VerifyInputParameters)
            {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                tempDouble = double.Parse(itemPrice);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");

                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                tempDouble = double.Parse(itemQuantity);
                if (tempDouble > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");

            }

            string inputParams = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputParams += textRow1.Substring(0, 30);
                }
                else { inputParams += textRow1; }
            }
            else
            {
                inputParams += textRow1;
            }
            inputParams += "\t";

            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputParams += taxGroup.Substring(0, 1);
                }
                else { inputParams += taxGroup; }
            }
            else
            {
                inputParams += taxGroup;
            }
            inputParams += itemPrice;
            // This is the full one-row form: name + "\t" + group + price + "*" + quantity + "#" +
            // tax, for example "Bread\tB1.50*2#5".
            inputParams += "*";
            inputParams += itemQuantity;
            inputParams += "#";
            inputParams += specialTax;
            ExecuteCommand(49, inputParams);

            FiscalResponse response = new FiscalResponse();



            return response;
        }
    }
}
