using System;

namespace Sybedor.Api.FiscalPrinter {
    /// <summary>
    /// Fiscal Printer representation class
    /// </summary>
    public partial class FMP10ROU : FiscalPrinter {
        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 9 (v.9) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// specialTax - Special tax value (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version9(
            string textRow1,
            string taxGroup,
            string itemPrice,
            string specialTax,
            string sellWithAbsoluteSumDiscount) {
            // Builds command 49 as text, tab, one tax-group char, price, '#' special tax, ';'
            // absolute amount. For example "Bread", "A", "1.50", "0.10", "2.00" gives
            // "Bread\tA1.50#0.10;2.00".
            double myDblVar;
            // These checks run only when VerifyInputParameters is on. When it is off, every
            // argument goes into the command as given, apart from the trimming below.
            if (VerifyInputParameters) {
                // Throughout these methods, -10500 marks a null or empty argument and -10502 one
                // that is too long.
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The limit is counted in .NET chars (string.Length), so 30 chars pass and 31
                // throw.
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The tax group must be exactly one char because nothing separates it from the
                // price in the command. "AB" with "1.50" would run together as "AB1.50".
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // notDouble has to stay ahead of double.Parse, so a non-numeric price reports
                // -10506 instead of reaching the parse.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // double.Parse reads the current thread culture. The parsed value only feeds the
                // range test; the caller's string is what goes into the command.
                myDblVar = double.Parse(itemPrice);
                // Only an upper bound is tested here. 99999999 passes, 99999999.01 throws.
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // The absolute amount is only tested for presence; it is not parsed or
                // range-checked. specialTax gets no check at all.
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            // The fields are appended in wire order, and the separators below carry the meaning,
            // so their order must not change.
            string myCmd = "";

            // With verification on, a text over 30 chars has already thrown, so this cut only
            // changes anything when verification is off. In that case a null textRow1 throws
            // NullReferenceException here on Length.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    // A 35-char description keeps its first 30 chars.
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            // The tab closes the description field. Nothing strips tabs or line feeds from the
            // text itself, so any in it would shift the fields.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                // Keeps only the first char, so "AB" becomes "A". An empty tax group stays empty,
                // and the price then follows the tab directly.
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            // The price is appended straight after the one-char tax group, with no separator.
            myCmd += itemPrice;
            myCmd += "#";
            // specialTax is appended untrimmed. A null adds nothing under C# string concatenation,
            // which leaves a bare '#' before ';'.
            myCmd += specialTax;
            // ';' introduces an absolute discount or surcharge. The percent variants use ',' in
            // this position.
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, a printer error comes back as FPErrorException thrown from this
            // call.
            ExecuteCommand(49, myCmd);
            // This response is newly constructed and carries nothing from ExecuteCommand.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 10 (v.10) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version10(
            string textRow1,
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string sellWithAbsoluteSumDiscount) {
            // Same layout as version 9, with '*' quantity in place of '#' special tax. "Bread",
            // "A", "1.50", "2", "0.50" gives "Bread\tA1.50*2;0.50".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The price keeps -10506, and the quantity below gets its own -10508, so a caller
                // can tell which number failed.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The quantity string must pass notDouble before double.Parse sees it.
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                myDblVar = double.Parse(itemQuantity);
                // The quantity has the same upper bound as the price and no lower bound, so
                // 99999999 passes.
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // When verification is off, a null textRow1 throws here because Length is read. When
            // verification is on, over-long text has already thrown.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            // The price follows the tax-group char with no separator between them.
            myCmd += itemPrice;
            // '*' marks the quantity, which goes between the price and the ';' amount.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors surface here as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The response object holds nothing read from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 11 (v.11) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// specialTax - Special tax value (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version11(
            string textRow1,
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string specialTax,
            string sellWithAbsoluteSumDiscount) {
            // Full single-line form: price, '*' quantity, '#' special tax, ';' absolute amount.
            // "Bread", "A", "1.50", "2", "0.10", "0.50" gives "Bread\tA1.50*2#0.10;0.50".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // A price failure reports -10506 and a quantity failure reports -10508.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                // Reusing myDblVar is harmless, since each parsed value is tested right after its
                // parse.
                myDblVar = double.Parse(itemQuantity);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                // specialTax goes through with no check. The absolute amount is only tested for
                // null or empty.
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // This cut only matters with verification off. A null textRow1 then throws on Length.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            // The price sits directly after the single tax-group char.
            myCmd += itemPrice;
            // The order price, '*' quantity, '#' special tax, ';' amount must match the command
            // layout.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += "#";
            // A null specialTax concatenates as empty, leaving "#;" in the command.
            myCmd += specialTax;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors are raised from here as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The return value is a fresh object, not the printer's reply.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 12 (v.12) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// textRow2 - Sold item description line 2 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="textRow2">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version12(
            string textRow1,
            string textRow2,
            string taxGroup,
            string itemPrice,
            string sellWithAbsoluteSumDiscount) {
            // Two description rows joined by a line feed, then tab, tax group, price and ';'
            // absolute amount. "Bread", "Rye", "A", "1.50", "0.20" gives "Bread\nRye\tA1.50;0.20".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                // The second row follows the same rules as the first: present, non-empty, at most
                // 30 chars.
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The price must pass notDouble before double.Parse, and only its upper bound is
                // tested.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // The absolute amount is checked for presence only.
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // Each row is cut on its own, so two rows can carry up to 60 chars of text.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            // The line feed ends the first row. A row that already holds '\n' or '\t' would add or
            // close fields, because nothing strips them.
            myCmd += "\n";
            if (AutoCutInputParameters) {
                // With verification off, a null textRow2 throws here on Length.
                if (textRow2.Length > 30) {
                    myCmd += textRow2.Substring(0, 30);
                } else {
                    myCmd += textRow2;
                }
            } else {
                myCmd += textRow2;
            }
            // The tab closes the second row and starts the tax-group field.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            // No quantity or special tax in this version, so the price is followed straight by
            // ';'.
            myCmd += itemPrice;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors come back as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The returned object carries nothing from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 13 (v.13) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// textRow2 - Sold item description line 2 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// specialTax - Special tax value (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="textRow2">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version13(
            string textRow1,
            string textRow2,
            string taxGroup,
            string itemPrice,
            string specialTax,
            string sellWithAbsoluteSumDiscount) {
            // Two rows, then tax group, price, '#' special tax and ';' amount. "Bread", "Rye",
            // "A", "1.50", "0.10", "0.20" gives "Bread\nRye\tA1.50#0.10;0.20".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                // Both rows must be present and non-empty and at most 30 chars each.
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // A non-numeric price reports -10506 before double.Parse is reached.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // specialTax is not checked, and the absolute amount is only tested for presence.
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // Each cut only takes effect with verification off. A null row then throws on Length.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            // The line feed separates the two description rows.
            myCmd += "\n";
            if (AutoCutInputParameters) {
                if (textRow2.Length > 30) {
                    myCmd += textRow2.Substring(0, 30);
                } else {
                    myCmd += textRow2;
                }
            } else {
                myCmd += textRow2;
            }
            // The tab ends the description and precedes the one-char tax group.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // '#' introduces the special tax between the price and the ';' amount.
            myCmd += "#";
            myCmd += specialTax;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors surface as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The response holds no data from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 14 (v.14) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// textRow2 - Sold item description line 2 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="textRow2">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version14(
            string textRow1,
            string textRow2,
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string sellWithAbsoluteSumDiscount) {
            // Two rows, then tax group, price, '*' quantity and ';' amount. "Milk", "1L", "A",
            // "2.00", "3", "0" gives "Milk\n1L\tA2.00*3;0".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                // The second row is held to the same presence and 30-char rules as the first.
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The price reports -10506 and the quantity reports -10508.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                myDblVar = double.Parse(itemQuantity);
                // Like the price, the quantity only has an upper bound of 99999999.
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // A null row throws on Length here when verification is off.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            // The line feed ends row one.
            myCmd += "\n";
            if (AutoCutInputParameters) {
                if (textRow2.Length > 30) {
                    myCmd += textRow2.Substring(0, 30);
                } else {
                    myCmd += textRow2;
                }
            } else {
                myCmd += textRow2;
            }
            // The tab ends row two.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // '*' marks the quantity, between the price and ';'.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors are raised here as FPErrorException.
            ExecuteCommand(49, myCmd);
            // A fresh response is returned, with nothing taken from the printer's reply.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #1:
        /// Txtline[30] - description line for the sold article;
        /// C[1] – department; 
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 15 (v.15) of the method has the following parameters:
        /// textRow1 - Sold item description line 1 (string);
        /// textRow2 - Sold item description line 2 (string);
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// specialTax - Special tax value (string);
        /// sellWithAbsoluteSumDiscount - Amount (string).
        /// </summary>
        /// <param name="textRow1">Text (0...30 symbols)</param>
        /// <param name="textRow2">Text (0...30 symbols)</param>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithAbsoluteSumDiscount">Absolute sum discount (-99 999 999.99...99 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant1Version15(
            string textRow1,
            string textRow2,
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string specialTax,
            string sellWithAbsoluteSumDiscount) {
            // The fullest form is row, LF, row, tab, tax group, price, '*' quantity, '#' special
            // tax, ';' amount. "Milk", "1L", "A", "2.00", "3", "0.10", "0" gives
            // "Milk\n1L\tA2.00*3#0.10;0".
            double myDblVar;
            if (VerifyInputParameters) {
                if (textRow1 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                // The second row follows the same rules as the first.
                if (textRow2 == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // A price failure reports -10506 and a quantity failure reports -10508.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                myDblVar = double.Parse(itemQuantity);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                // specialTax is not checked, and the absolute amount is only checked for null or
                // empty.
                if (sellWithAbsoluteSumDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
            }

            string myCmd = "";

            // The cuts matter only with verification off. Null rows throw there on Length.
            if (AutoCutInputParameters) {
                if (textRow1.Length > 30) {
                    myCmd += textRow1.Substring(0, 30);
                } else {
                    myCmd += textRow1;
                }
            } else {
                myCmd += textRow1;
            }
            // The line feed splits the description into its two rows.
            myCmd += "\n";
            if (AutoCutInputParameters) {
                if (textRow2.Length > 30) {
                    myCmd += textRow2.Substring(0, 30);
                } else {
                    myCmd += textRow2;
                }
            } else {
                myCmd += textRow2;
            }
            // The tab closes the description.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // The order of '*' quantity, '#' special tax and ';' amount must be kept.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += "#";
            // A null specialTax adds nothing, which leaves "#;".
            myCmd += specialTax;
            myCmd += ";";
            myCmd += sellWithAbsoluteSumDiscount;

            // Per the method docs, printer errors come back as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The returned response carries no printer data.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #2:
        /// C[1] – department;
        /// FLOAT – price for the current article;
        /// FLOAT - value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 0 (v.0) of the method has the following parameters:
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// sellWithPercentDiscount - Percent (string).
        /// </summary>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="sellWithPercentDiscount">Percent discount on a sale (-99...99%)</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant2Version0(
            string taxGroup,
            string itemPrice,
            string sellWithPercentDiscount) {
            // Variant 2 has no description, so the command starts with a tab. It ends with ',' and
            // a percent. "A", "10.00", "-5" gives "\tA10.00,-5".
            double myDblVar;
            if (VerifyInputParameters) {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // One char only, because the price follows the tax group without a separator.
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // notDouble keeps a non-numeric price from reaching double.Parse.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (sellWithPercentDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The percent must be numeric. Above 99 it throws -10506 and below -99 it throws
                // -10507, so both 99 and -99 pass.
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar > 99) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // This repeats the numeric test, and only the error code differs from the one
                // above.
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10507)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar < -99) throw new ArgumentException("Wrong input data. Error number(-10507)");
            }

            // The fields are appended in wire order.
            string myCmd = "";

            // The leading tab leaves the description field empty.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                // "AB" is cut to "A" only when verification is off, since a longer value already
                // threw above.
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // ',' marks a percent value, where variant 1 uses ';' for an absolute amount.
            myCmd += ",";
            myCmd += sellWithPercentDiscount;

            // Per the method docs, printer errors surface as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The response is newly built and holds nothing from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #2:
        /// C[1] – department;
        /// FLOAT – price for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT – value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 1 (v.1) of the method has the following parameters:
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// specialTax - Special tax value (string);
        /// sellWithPercentDiscount - Percent (string).
        /// </summary>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithPercentDiscount">Percent discount on a sale (-99...99%)</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant2Version1(
            string taxGroup,
            string itemPrice,
            string specialTax,
            string sellWithPercentDiscount) {
            // No description, then tax group, price, '#' special tax and ',' percent. "A",
            // "10.00", "0.10", "5" gives "\tA10.00#0.10,5".
            double myDblVar;
            if (VerifyInputParameters) {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The price is tested for being numeric and for its upper bound only.
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                // specialTax is not checked, while the percent is held to -99 through 99
                // inclusive.
                if (sellWithPercentDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                // Values above 99 throw -10506. Values below -99 throw -10507 further down.
                if (myDblVar > 99) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10507)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar < -99) throw new ArgumentException("Wrong input data. Error number(-10507)");
            }

            string myCmd = "";

            // The tab opens the command with an empty description field.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // '#' introduces the special tax, between the price and the ',' percent.
            myCmd += "#";
            // A null specialTax concatenates as empty, leaving "#,".
            myCmd += specialTax;
            myCmd += ",";
            myCmd += sellWithPercentDiscount;

            // Per the method docs, printer errors come back as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The returned object carries nothing from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #2:
        /// C[1] – department;
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT - value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 2 (v.2) of the method has the following parameters:
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// sellWithPercentDiscount - Percent (string).
        /// </summary>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="sellWithPercentDiscount">Percent discount on a sale (-99...99%)</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant2Version2(
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string sellWithPercentDiscount) {
            // No description, then tax group, price, '*' quantity and ',' percent. "A", "10.00",
            // "2", "-5" gives "\tA10.00*2,-5".
            double myDblVar;
            if (VerifyInputParameters) {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // A quantity failure reports -10508, separate from the price's -10506.
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                myDblVar = double.Parse(itemQuantity);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                if (sellWithPercentDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The percent must be numeric and within -99 through 99, with the endpoints
                // allowed.
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar > 99) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10507)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar < -99) throw new ArgumentException("Wrong input data. Error number(-10507)");
            }

            string myCmd = "";

            // The leading tab stands for the empty description field.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // '*' marks the quantity, before the ',' percent.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += ",";
            myCmd += sellWithPercentDiscount;

            // Per the method docs, printer errors are raised here as FPErrorException.
            ExecuteCommand(49, myCmd);
            // The response object holds no printer data.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }

        /// <summary>
        /// Registration method
        /// Sell an article with/without VAT by department specifying a unit price and specifying percent/absolute discount/surcharge on the operation (line): 
        /// 'Txtline[30] <TAB> C[1] <FLOAT’#’FLOAT> <FLOAT’,’FLOAT> <FLOAT’;’FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT><LF>
        /// 'Txtline[30] <TAB> C[1] <FLOAT;FLOAT><LF>
        /// System response formats version #2:
        /// C[1] – department;
        /// FLOAT – price for the current article;
        /// FLOAT – quantity for the current article;
        /// FLOAT – special tax for the current article;
        /// FLOAT - value for the discount/surcharge applied on the item sale operation.
        /// The discount/surcharge is applied only to the last sale operations.
        /// Version 3 (v.3) of the method has the following parameters:
        /// taxGroup - Department (string);
        /// itemPrice - Unit price (string);
        /// itemQuantity - Quantity (string);
        /// specialTax - Special tax value (string);
        /// sellWithPercentDiscount - Percent (string).
        /// </summary>
        /// <param name="taxGroup">One symbol - the fiscal tax group for the sold item</param>
        /// <param name="itemPrice">Unit Price (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="itemQuantity">Quantity (-9 999 999.99...9 999 999.99 currency), 9 symbols before the decimal point, 2 symbols following the decimal point</param>
        /// <param name="specialTax">Special tax (aditional to VAT) value</param>
        /// <param name="sellWithPercentDiscount">Percent discount on a sale (-99...99%)</param>
        /// <returns>FiscalResponse</returns>
        /// <exception cref="Sybedor.Api.FiscalPrinter.FPErrorException">Thrown when sending data to fiscal printer, and error is returned</exception>
        public FiscalResponse ExecuteCommand49Variant2Version3(
            string taxGroup,
            string itemPrice,
            string itemQuantity,
            string specialTax,
            string sellWithPercentDiscount) {
            // No description, then tax group, price, '*' quantity, '#' special tax and ','
            // percent. "A", "10.00", "2", "0.10", "-5" gives "\tA10.00*2#0.10,-5".
            double myDblVar;
            if (VerifyInputParameters) {
                if (taxGroup == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new ArgumentException("Wrong input data. Error number(-10502)");
                if (itemPrice == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(itemPrice);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (itemQuantity == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                // The quantity reports -10508 and the price reports -10506.
                if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                myDblVar = double.Parse(itemQuantity);
                if (myDblVar > 99999999) throw new ArgumentException("Wrong input data. Error number(-10508)");
                // specialTax is not checked. The percent is held to -99 through 99.
                if (sellWithPercentDiscount == null) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar > 99) throw new ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(sellWithPercentDiscount)) throw new ArgumentException("Wrong input data. Error number(-10507)");
                myDblVar = double.Parse(sellWithPercentDiscount);
                if (myDblVar < -99) throw new ArgumentException("Wrong input data. Error number(-10507)");
            }

            string myCmd = "";

            // The tab opens the command with no description text.
            myCmd += "\t";
            if (AutoCutInputParameters) {
                if (taxGroup.Length > 1) {
                    myCmd += taxGroup.Substring(0, 1);
                } else {
                    myCmd += taxGroup;
                }
            } else {
                myCmd += taxGroup;
            }
            myCmd += itemPrice;
            // The order of '*' quantity, '#' special tax and ',' percent must be kept.
            myCmd += "*";
            myCmd += itemQuantity;
            myCmd += "#";
            // A null specialTax adds nothing, which leaves "#,".
            myCmd += specialTax;
            myCmd += ",";
            myCmd += sellWithPercentDiscount;

            // Per the method docs, printer errors surface as FPErrorException.
            ExecuteCommand(49, myCmd);
            // A fresh response is returned, with nothing taken from the printer.
            FiscalResponse myRetVal = new FiscalResponse();
            return myRetVal;
        }
    }
}
