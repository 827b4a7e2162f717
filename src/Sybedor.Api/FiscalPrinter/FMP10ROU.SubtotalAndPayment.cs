/*
 * Builds text payloads for fiscal printer commands 49, 50, 51, 53, 54, 56 and 58, sends each one
 * with its command number through the inherited ExecuteCommand, and, where the reply is used,
 * splits it on commas into named FiscalResponse entries. Two inherited flags shape every call.
 * VerifyInputParameters turns on checks that throw ArgumentException with a numbered message
 * before anything is sent. AutoCutInputParameters cuts text fields down to their length limit
 * while the payload is built. Each public method is a self-contained single round trip; they share
 * no state beyond these flags and the inherited command channel.
 */
using System;
using System.IO.Ports;

namespace Sybedor.Api.FiscalPrinter
{
    public partial class FMP10ROU : FiscalPrinter
    {

        /// <summary>
        /// Command 49 with two text rows, a one-character tax group, a price, a quantity and a
        /// signed percentage. The reply from ExecuteCommand is discarded and an empty
        /// FiscalResponse is returned. Example: "Bread", "Rye", "B", "2.50", "3", "-10" build the
        /// payload "Bread\nRye\tB2.50*3,-10".
        /// </summary>
        public FiscalResponse ExecuteCommand49Variant2Version14(string textRow1, string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1 == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // All checks in this block run only when VerifyInputParameters is true. With it
                // off, null, empty or over-long values go straight into the payload building
                // below.
                if (textRow1.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // A row longer than 30 characters is rejected here. So while verification is on,
                // the truncation branch further down never actually shortens anything.
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "textRow2" Checking */
                if (textRow2 == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // The second row has the same 1 to 30 character rule as the first. Both rows
                // report -10500 for null or empty values and -10502 for length.
                if (textRow2.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "taxGroup" Checking */
                if (taxGroup == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // The tax group must be exactly one character, because the price is appended
                // directly after it with no separator, for example "B" then "2.50" gives "B2.50".
                if (taxGroup.Length > 1) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "itemPrice" Checking */
                if (itemPrice == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // A non-numeric price fails here with -10506, which is the same number the
                // upper-bound check uses. Callers cannot tell the two failures apart by the number
                // alone.
                if (notDouble(itemPrice)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double itemPrice_value;
                // Double.Parse without a format provider uses the current culture. The parsed
                // value serves only the range check; the caller's original text is what is
                // appended to the payload, so its exact formatting reaches the printer unchanged.
                itemPrice_value = Double.Parse(itemPrice);
                // Only an upper bound of 99999999.0 is enforced. Zero and negative prices pass
                // this block.
                if (itemPrice_value > 99999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                /* Value "itemQuantity" Checking */
                if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10508)");
                double itemQuantity_value;
                itemQuantity_value = Double.Parse(itemQuantity);
                // Quantity has the same upper bound as price but reports -10508 for both
                // non-numeric and too-large values. There is no lower bound, so zero or negative
                // quantities pass.
                if (itemQuantity_value > 99999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10508)");
                /* Value "sellWithPercentDiscount" Checking */
                if (sellWithPercentDiscount == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(sellWithPercentDiscount)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double sellWithPercentDiscount_value;
                sellWithPercentDiscount_value = Double.Parse(sellWithPercentDiscount);
                // Values above 99 fail with -10506. For example 99 passes and 99.5 is rejected.
                if (sellWithPercentDiscount_value > 99) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(sellWithPercentDiscount)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double sellWithPercentDiscount_value1;
                sellWithPercentDiscount_value1 = Double.Parse(sellWithPercentDiscount);
                // Values below -99 fail with -10507. Together with the check above, this gives an
                // accepted discount range of -99 to 99 inclusive; -99.5 is rejected and -99 is
                // accepted.
                if (sellWithPercentDiscount_value1 < -99) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
            }
            /* Command calling */
            String inputStr = "";
            // Cuts textRow1 to its first 30 characters when AutoCutInputParameters is set. If
            // verification is off and textRow1 is null, the Length access here throws
            // NullReferenceException. With both flags off, appending null adds nothing, because C#
            // string concatenation treats null as empty.
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                inputStr += textRow1;
            }
            // The newline separates the two text rows. The tab appended after the second row ends
            // the text part, and the tax group follows it.
            inputStr += "\n";
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 30)
                {
                    inputStr += textRow2.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            // This tab is the boundary between the free text rows and the tax group.
            inputStr += "\t";
            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputStr += taxGroup.Substring(0, 1);
                }
                else
                {
                    inputStr += taxGroup;
                }
            }
            else
            {
                inputStr += taxGroup;
            }
            // Price, "*", quantity, "," and discount are appended exactly as the caller wrote
            // them. None of these values are reformatted or trimmed.
            inputStr += itemPrice;
            inputStr += "*";
            inputStr += itemQuantity;
            inputStr += ",";
            inputStr += sellWithPercentDiscount;
            // The reply string is not read. A failure is visible to the caller only if
            // ExecuteCommand itself reports it.
            ExecuteCommand(49, inputStr);
            /* Prepare Output Parameters */
            FiscalResponse ret = new FiscalResponse();
            return ret;
        }
        /// <summary>
        /// Same as Version14, with one addition: "#" and specialTax are inserted between the
        /// quantity and the discount. Example: "...\tB2.50*3#X,-10". Validation is identical to
        /// Version14 for the shared fields, and specialTax itself is never checked.
        /// </summary>
        public FiscalResponse ExecuteCommand49Variant2Version15(string textRow1, string textRow2, string taxGroup, string itemPrice, string itemQuantity, string specialTax, string sellWithPercentDiscount)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1 == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "textRow2" Checking */
                if (textRow2 == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textRow2.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "taxGroup" Checking */
                if (taxGroup == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (taxGroup.Length > 1) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "itemPrice" Checking */
                if (itemPrice == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemPrice.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemPrice)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double itemPrice_value;
                itemPrice_value = Double.Parse(itemPrice);
                // Same price limit as Version14: at most 99999999.0, with no lower bound.
                if (itemPrice_value > 99999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                /* Value "itemQuantity" Checking */
                if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10508)");
                double itemQuantity_value;
                itemQuantity_value = Double.Parse(itemQuantity);
                if (itemQuantity_value > 99999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10508)");
                /* Value "sellWithPercentDiscount" Checking */
                if (sellWithPercentDiscount == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (sellWithPercentDiscount.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(sellWithPercentDiscount)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double sellWithPercentDiscount_value;
                sellWithPercentDiscount_value = Double.Parse(sellWithPercentDiscount);
                if (sellWithPercentDiscount_value > 99) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(sellWithPercentDiscount)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double sellWithPercentDiscount_value1;
                sellWithPercentDiscount_value1 = Double.Parse(sellWithPercentDiscount);
                // The discount range is again -99 to 99 inclusive. Values below fail with -10507
                // and values above with -10506.
                if (sellWithPercentDiscount_value1 < -99) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
            }
            /* Command calling */
            String inputStr = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                inputStr += textRow1;
            }
            inputStr += "\n";
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 30)
                {
                    inputStr += textRow2.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            inputStr += "\t";
            if (AutoCutInputParameters)
            {
                if (taxGroup.Length > 1)
                {
                    inputStr += taxGroup.Substring(0, 1);
                }
                else
                {
                    inputStr += taxGroup;
                }
            }
            else
            {
                inputStr += taxGroup;
            }
            inputStr += itemPrice;
            inputStr += "*";
            inputStr += itemQuantity;
            // The "#" marker always comes right after the quantity text and before the "," that
            // introduces the discount.
            inputStr += "#";
            // specialTax is appended without any validation in either mode. A null value adds
            // nothing, leaving "#" directly before ",".
            inputStr += specialTax;
            inputStr += ",";
            inputStr += sellWithPercentDiscount;
            // As in Version14, the reply is ignored and the returned FiscalResponse has no
            // entries.
            ExecuteCommand(49, inputStr);
            /* Prepare Output Parameters */
            FiscalResponse ret = new FiscalResponse();
            return ret;
        }
        /// <summary>
        /// Command 50 takes two values of at most six characters each. They are joined with a
        /// comma, for example "123456,654321". The five-field reply is parsed into six keys.
        /// </summary>
        public FiscalResponse ExecuteCommand50Variant0Version0(string StartDate, string EndDate)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "StartDate" Checking */
                if (StartDate == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (StartDate.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // StartDate must be 1 to 6 characters. Its content is not checked, so any six
                // characters pass.
                if (StartDate.Length > 6) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "EndDate" Checking */
                if (EndDate == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (EndDate.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // EndDate follows the same 1 to 6 character rule. Nothing compares it with
                // StartDate.
                if (EndDate.Length > 6) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
            }
            /* Command calling */
            String inputStr = "";
            // Truncation to six characters only matters when verification is off. With
            // verification on, longer values already threw above.
            if (AutoCutInputParameters)
            {
                if (StartDate.Length > 6)
                {
                    inputStr += StartDate.Substring(0, 6);
                }
                else
                {
                    inputStr += StartDate;
                }
            }
            else
            {
                inputStr += StartDate;
            }
            // The comma is the only separator between the two values in the payload.
            inputStr += ",";
            if (AutoCutInputParameters)
            {
                if (EndDate.Length > 6)
                {
                    inputStr += EndDate.Substring(0, 6);
                }
                else
                {
                    inputStr += EndDate;
                }
            }
            else
            {
                inputStr += EndDate;
            }
            String cmdRes = ExecuteCommand(50, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            // The reply needs at least five comma-separated fields and a non-empty first field.
            // Otherwise the indexing or Substring below throws. Example: the reply "Q7,1,2,3,4"
            // gives F_RESULT "Q", AA "7", BB "1", CC "2", DD "3" and DDMMYY "4".
            FiscalResponse ret = new FiscalResponse();
            // The first field carries two values: its first character becomes F_RESULT and the
            // rest becomes AA. An empty first field makes Substring(0, 1) throw
            // ArgumentOutOfRangeException.
            ret.Put("F_RESULT", OutStr[0].Substring(0, 1));
            ret.Put("AA", OutStr[0].Substring(1));
            // Substring(0) yields the whole field. BB, CC, DD and DDMMYY are stored exactly as
            // received.
            ret.Put("BB", OutStr[1].Substring(0));
            ret.Put("CC", OutStr[2].Substring(0));
            ret.Put("DD", OutStr[3].Substring(0));
            // Any fields after the fifth are ignored.
            ret.Put("DDMMYY", OutStr[4].Substring(0));
            return ret;
        }

        /// <summary>
        /// Command 51 is sent with only the numeric value of ALLOWED_EnumValues.v1 as input. The
        /// reply is mapped in order to subTotal, taxGroupA to taxGroupE, and specialTax.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant0Version0()
        {
            /* Command calling */
            String inputStr = "";
            // Casting to int before appending writes the enum member's number as decimal text, not
            // its name.
            inputStr += (int)(ALLOWED_EnumValues.v1);
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            // The reply must have at least seven comma fields, or the indexing below throws
            // IndexOutOfRangeException. Extra fields are dropped. Each field is stored as raw text
            // without parsing.
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// Same as Version0, but a "," and the caller's percentage follow the enum value. The
        /// percentage is passed through with no validation, even when VerifyInputParameters is on.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant0Version1(string subtotalWithPercentDiscount)
        {
            /* Command calling */
            String inputStr = "";
            inputStr += (int)(ALLOWED_EnumValues.v1);
            // The "," separator is what distinguishes this payload from Version2, which uses ";"
            // with the same layout.
            inputStr += ",";
            inputStr += subtotalWithPercentDiscount;
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// Same as Version1, but the separator after the enum value is ";" instead of ",". The
        /// amount text is appended unchecked. The reply is parsed into the same seven keys.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant0Version2(string subtotalWithAbsoluteSumDiscount)
        {
            /* Command calling */
            String inputStr = "";
            inputStr += (int)(ALLOWED_EnumValues.v1);
            // Only this separator character differs from the Version1 payload. For example, with
            // "5" this builds "<v1 value>;5" rather than "<v1 value>,5".
            inputStr += ";";
            inputStr += subtotalWithAbsoluteSumDiscount;
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// The Variant1 methods mirror the Variant0 ones but send ALLOWED_EnumValues.v2 in place of
        /// v1. Payload shape and reply parsing are otherwise the same.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant1Version0()
        {
            /* Command calling */
            String inputStr = "";
            // With no further input, the payload is just the number of ALLOWED_EnumValues.v2.
            inputStr += (int)(ALLOWED_EnumValues.v2);
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// Sends the v2 value, then ",", then the unvalidated percentage text. The reply is parsed
        /// into the seven keys as above.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant1Version1(string subtotalWithPercentDiscount)
        {
            /* Command calling */
            String inputStr = "";
            inputStr += (int)(ALLOWED_EnumValues.v2);
            inputStr += ",";
            inputStr += subtotalWithPercentDiscount;
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// Sends the v2 value, then ";", then the unvalidated amount text. This is the v2
        /// counterpart of Variant0Version2.
        /// </summary>
        public FiscalResponse ExecuteCommand51Variant1Version2(string subtotalWithAbsoluteSumDiscount)
        {
            /* Command calling */
            String inputStr = "";
            inputStr += (int)(ALLOWED_EnumValues.v2);
            inputStr += ";";
            inputStr += subtotalWithAbsoluteSumDiscount;
            String cmdRes = ExecuteCommand(51, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("subTotal", OutStr[0]);
            ret.Put("taxGroupA", OutStr[1]);
            ret.Put("taxGroupB", OutStr[2]);
            ret.Put("taxGroupC", OutStr[3]);
            ret.Put("taxGroupD", OutStr[4]);
            ret.Put("taxGroupE", OutStr[5]);
            ret.Put("specialTax", OutStr[6]);
            return ret;
        }

        /// <summary>
        /// Command 53 with a payment mode and an amount. The payload is a tab, the mode, "+" and
        /// the amount: "P" and "12.50" give "\tP+12.50". Only the first field of the reply is used,
        /// split into paidCode and amountOut.
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant0Version0(string paidMode, string amountIn)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "paidMode" Checking */
                if (paidMode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (paidMode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                Boolean paidMode_value = false;
                // paidMode must equal one of these seven single-letter strings exactly.
                // Multi-character values such as "PN" never match.
                string[] allowedValues_paidMode = { "P", "N", "C", "D", "I", "J", "K" };
                foreach (string i in allowedValues_paidMode)
                {
                    // String.Equals is ordinal and case-sensitive, so "p" matches nothing and the
                    // method throws -10504 below.
                    if (i.Equals(paidMode))
                    {
                        paidMode_value = true;
                        break;
                    }
                }
                if (!(paidMode_value))
                {
                    throw new System.ArgumentException("Wrong input data. Error number(-10504)");
                }
                /* Value "amountIn" Checking */
                if (amountIn == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (amountIn.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double amountIn_value;
                amountIn_value = Double.Parse(amountIn);
                // A non-numeric amount fails with -10506 first. The accepted range is 0 to
                // 999999999.0 inclusive: 1000000000 fails here with -10506.
                if (amountIn_value > 999999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double amountIn_value1;
                amountIn_value1 = Double.Parse(amountIn);
                // Negative amounts fail with -10507; for example -0.01 is rejected and 0 is
                // accepted.
                if (amountIn_value1 < 0.0) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
            }
            /* Command calling */
            String inputStr = "";
            // Nothing precedes the tab, so this version sends no text rows before the payment
            // part.
            inputStr += "\t";
            inputStr += paidMode;
            inputStr += "+";
            inputStr += amountIn;
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            // Only the first comma field is read. Example: the reply "R5.00,x" gives paidCode "R"
            // and amountOut "5.00". An empty first field makes Substring(0, 1) throw
            // ArgumentOutOfRangeException.
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Like Version0, with a second text row of up to 32 characters placed before the payment.
        /// textRow2 has only a length check, so an empty string passes. A null value reaches Length
        /// and throws NullReferenceException rather than ArgumentException when verification is on.
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant0Version1(string textRow2, string paidMode, string amountIn)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow2" Checking */
                if (textRow2.Length > 32) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "paidMode" Checking */
                if (paidMode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (paidMode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                Boolean paidMode_value = false;
                string[] allowedValues_paidMode = { "P", "N", "C", "D", "I", "J", "K" };
                foreach (string i in allowedValues_paidMode)
                {
                    if (i.Equals(paidMode))
                    {
                        paidMode_value = true;
                        break;
                    }
                }
                if (!(paidMode_value))
                {
                    throw new System.ArgumentException("Wrong input data. Error number(-10504)");
                }
                /* Value "amountIn" Checking */
                if (amountIn == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (amountIn.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double amountIn_value;
                amountIn_value = Double.Parse(amountIn);
                if (amountIn_value > 999999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double amountIn_value1;
                amountIn_value1 = Double.Parse(amountIn);
                if (amountIn_value1 < 0.0) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
            }
            /* Command calling */
            String inputStr = "";
            // The payload starts with a newline, so the row before it is empty. Example: "Thanks",
            // "P", "12.50" give "\nThanks\tP+12.50".
            inputStr += "\n";
            // The 32-character cut for textRow2 only shortens text when verification is off,
            // because longer values already threw.
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 32)
                {
                    inputStr += textRow2.Substring(0, 32);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            // The tab ends the text rows. Mode, "+" and amount follow exactly as in Version0.
            inputStr += "\t";
            inputStr += paidMode;
            inputStr += "+";
            inputStr += amountIn;
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Like Version0, with a first text row of up to 30 characters and no newline. Example:
        /// "Card", "C", "20" give "Card\tC+20". textRow1 is checked only for length, so an empty
        /// string passes.
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant0Version2(string textRow1, string paidMode, string amountIn)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "paidMode" Checking */
                if (paidMode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (paidMode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                Boolean paidMode_value = false;
                string[] allowedValues_paidMode = { "P", "N", "C", "D", "I", "J", "K" };
                foreach (string i in allowedValues_paidMode)
                {
                    if (i.Equals(paidMode))
                    {
                        paidMode_value = true;
                        break;
                    }
                }
                if (!(paidMode_value))
                {
                    throw new System.ArgumentException("Wrong input data. Error number(-10504)");
                }
                /* Value "amountIn" Checking */
                if (amountIn == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (amountIn.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double amountIn_value;
                amountIn_value = Double.Parse(amountIn);
                if (amountIn_value > 999999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double amountIn_value1;
                amountIn_value1 = Double.Parse(amountIn);
                if (amountIn_value1 < 0.0) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
            }
            /* Command calling */
            String inputStr = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                // With both flags off, a null textRow1 appends nothing and the payload starts
                // directly with the tab.
                inputStr += textRow1;
            }
            // No newline is written here, so the second row is absent from this payload.
            inputStr += "\t";
            inputStr += paidMode;
            inputStr += "+";
            inputStr += amountIn;
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Combines both text rows: up to 30 characters for the first and 32 for the second, joined
        /// by a newline, before the payment. Example: "A", "B", "N", "5" give "A\nB\tN+5".
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant0Version4(string textRow1, string textRow2, string paidMode, string amountIn)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "textRow2" Checking */
                if (textRow2.Length > 32) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "paidMode" Checking */
                if (paidMode == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (paidMode.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                Boolean paidMode_value = false;
                string[] allowedValues_paidMode = { "P", "N", "C", "D", "I", "J", "K" };
                foreach (string i in allowedValues_paidMode)
                {
                    if (i.Equals(paidMode))
                    {
                        paidMode_value = true;
                        break;
                    }
                }
                if (!(paidMode_value))
                {
                    throw new System.ArgumentException("Wrong input data. Error number(-10504)");
                }
                /* Value "amountIn" Checking */
                if (amountIn == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (amountIn.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // This version orders its amount checks differently from Version0 to Version2. A
                // non-numeric amount fails with -10505 instead of -10506. A negative amount then
                // fails with -10507 and a value above 999999999.0 with -10506, so the accepted
                // range is the same but the error numbers differ.
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                double amountIn_value;
                amountIn_value = Double.Parse(amountIn);
                if (amountIn_value < 0.0) throw new System.ArgumentException("Wrong input data. Error number(-10507)");
                if (notDouble(amountIn)) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
                double amountIn_value1;
                amountIn_value1 = Double.Parse(amountIn);
                if (amountIn_value1 > 999999999.0) throw new System.ArgumentException("Wrong input data. Error number(-10506)");
            }
            /* Command calling */
            String inputStr = "";
            // The first row is cut to 30 characters and the second, further down, to 32. The two
            // limits differ, so each branch has its own bound.
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                inputStr += textRow1;
            }
            // The newline between the rows is written even when textRow1 is empty, giving
            // "\nB\t...".
            inputStr += "\n";
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 32)
                {
                    inputStr += textRow2.Substring(0, 32);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            // From the tab onward the payload matches Version0.
            inputStr += "\t";
            inputStr += paidMode;
            inputStr += "+";
            inputStr += amountIn;
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Sends a lone tab with no mode or amount. The reply's first field is still split into
        /// paidCode and amountOut, so it must be non-empty.
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant1Version0()
        {
            /* Command calling */
            String inputStr = "";
            inputStr += "\t";
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            // Same single-field parsing as the payment versions above.
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Text-only counterpart of Variant0Version1: a newline, the second row (up to 32
        /// characters), then a tab, with no mode or amount. Example: "Thanks" gives "\nThanks\t".
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant1Version1(string textRow2)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow2" Checking */
                if (textRow2.Length > 32) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
            }
            /* Command calling */
            String inputStr = "";
            // The leading newline leaves the first row empty, as in Variant0Version1.
            inputStr += "\n";
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 32)
                {
                    inputStr += textRow2.Substring(0, 32);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            inputStr += "\t";
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Text-only counterpart of Variant0Version2: the first row (up to 30 characters) followed
        /// by a tab. Example: "Card" gives "Card\t".
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant1Version2(string textRow1)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
            }
            /* Command calling */
            String inputStr = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                inputStr += textRow1;
            }
            // No mode or amount follows the tab in this variant.
            inputStr += "\t";
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Text-only counterpart of Variant0Version4: two rows joined by a newline, then a tab.
        /// Example: "A", "B" give "A\nB\t". Neither row has a null or empty check.
        /// </summary>
        public FiscalResponse ExecuteCommand53Variant1Version3(string textRow1, string textRow2)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textRow1" Checking */
                if (textRow1.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
                /* Value "textRow2" Checking */
                if (textRow2.Length > 32) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
            }
            /* Command calling */
            String inputStr = "";
            if (AutoCutInputParameters)
            {
                if (textRow1.Length > 30)
                {
                    inputStr += textRow1.Substring(0, 30);
                }
                else
                {
                    inputStr += textRow1;
                }
            }
            else
            {
                inputStr += textRow1;
            }
            // The rows keep separate limits: the first is checked and cut at 30 characters, the
            // second at 32.
            inputStr += "\n";
            if (AutoCutInputParameters)
            {
                if (textRow2.Length > 32)
                {
                    inputStr += textRow2.Substring(0, 32);
                }
                else
                {
                    inputStr += textRow2;
                }
            }
            else
            {
                inputStr += textRow2;
            }
            // The payload ends at this tab. The reply is parsed into paidCode and amountOut like
            // the other command 53 calls.
            inputStr += "\t";
            String cmdRes = ExecuteCommand(53, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            FiscalResponse ret = new FiscalResponse();
            ret.Put("paidCode", OutStr[0].Substring(0, 1));
            ret.Put("amountOut", OutStr[0].Substring(1));
            return ret;
        }

        /// <summary>
        /// Command 54 sends a single text of 1 to 30 characters as the entire payload, with no
        /// separators added. The reply is ignored and an empty FiscalResponse is returned.
        /// </summary>
        public FiscalResponse ExecuteCommand54Variant0Version0(string textIn)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "textIn" Checking */
                if (textIn == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (textIn.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // Longer text is rejected while verification is on, so the cut below only applies
                // with verification off.
                if (textIn.Length > 30) throw new System.ArgumentException("Wrong input data. Error number(-10502)");
            }
            /* Command calling */
            String inputStr = "";
            if (AutoCutInputParameters)
            {
                if (textIn.Length > 30)
                {
                    inputStr += textIn.Substring(0, 30);
                }
                else
                {
                    inputStr += textIn;
                }
            }
            else
            {
                inputStr += textIn;
            }
            // The reply string is not kept.
            ExecuteCommand(54, inputStr);
            /* Prepare Output Parameters */
            FiscalResponse ret = new FiscalResponse();
            return ret;
        }

        /// <summary>
        /// Command 56 sends an empty payload. It reads the first two reply fields into allReceipt
        /// and fiscalReceipt, as raw text.
        /// </summary>
        public FiscalResponse ExecuteCommand56Variant0Version0()
        {
            /* Command calling */
            String inputStr = "";
            // An empty string is passed as input, so no parameters are sent with the command
            // number.
            String cmdRes = ExecuteCommand(56, inputStr);
            /* Prepare Output Parameters */
            string[] OutStr = cmdRes.Split(',');
            // The reply needs at least two comma fields or the indexing below throws
            // IndexOutOfRangeException. Any further fields are ignored.
            FiscalResponse ret = new FiscalResponse();
            ret.Put("allReceipt", OutStr[0]);
            ret.Put("fiscalReceipt", OutStr[1]);
            return ret;
        }

        /// <summary>
        /// Command 58 takes signPlu, an integer from 1 to 999999999, and a numeric quantity. It
        /// sends them as signPlu, "*" and quantity, for example "42*1.5". The reply is ignored.
        /// </summary>
        public FiscalResponse ExecuteCommand58Variant0Version0(string signPlu, string itemQuantity)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "signPlu" Checking */
                if (signPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (signPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // A non-integer signPlu fails at the first check with -10510. The later notInt
                // checks can only be reached by values that already passed it.
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
                int signPlu_value;
                signPlu_value = Int32.Parse(signPlu);
                // The accepted range is 1 to 999999999 inclusive. 0 fails here with -10512 and
                // 1000000000 fails below with -10511.
                if (signPlu_value < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
                int signPlu_value1;
                signPlu_value1 = Int32.Parse(signPlu);
                if (signPlu_value1 > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
                /* Value "itemQuantity" Checking */
                if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // Quantity is only checked for being numeric (-10505). Unlike command 49, there is
                // no upper or lower bound.
                if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
            }
            /* Command calling */
            String inputStr = "";
            // The caller's original signPlu text, not the parsed int, is what is sent. Any
            // formatting that notInt accepts is passed on unchanged.
            inputStr += signPlu;
            inputStr += "*";
            inputStr += itemQuantity;
            // Only the request matters here; whatever ExecuteCommand returns is dropped.
            ExecuteCommand(58, inputStr);
            /* Prepare Output Parameters */
            FiscalResponse ret = new FiscalResponse();
            return ret;
        }

        /// <summary>
        /// Same as Version0, with "#" and specialTax appended after the quantity. Example: "42",
        /// "1.5", "X" give "42*1.5#X". With verification on, specialTax must be non-empty but has
        /// no other check.
        /// </summary>
        public FiscalResponse ExecuteCommand58Variant0Version1(string signPlu, string itemQuantity, string specialTax)
        {
            /* Input parameters verifications */
            if (VerifyInputParameters)
            {
                /* Value "signPlu" Checking */
                if (signPlu == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (signPlu.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10510)");
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
                int signPlu_value;
                signPlu_value = Int32.Parse(signPlu);
                if (signPlu_value < 1) throw new System.ArgumentException("Wrong input data. Error number(-10512)");
                if (notInt(signPlu)) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
                int signPlu_value1;
                signPlu_value1 = Int32.Parse(signPlu);
                if (signPlu_value1 > 999999999) throw new System.ArgumentException("Wrong input data. Error number(-10511)");
                /* Value "itemQuantity" Checking */
                if (itemQuantity == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (itemQuantity.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                if (notDouble(itemQuantity)) throw new System.ArgumentException("Wrong input data. Error number(-10505)");
                /* Value "specialTax" Checking */
                if (specialTax == null) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
                // An empty or null specialTax fails with -10500. Its length and content are not
                // limited.
                if (specialTax.Length == 0) throw new System.ArgumentException("Wrong input data. Error number(-10500)");
            }
            /* Command calling */
            String inputStr = "";
            inputStr += signPlu;
            inputStr += "*";
            inputStr += itemQuantity;
            // With verification off, a null specialTax appends nothing, leaving the payload ending
            // in "#".
            inputStr += "#";
            inputStr += specialTax;
            // As in Version0, the reply is discarded and an empty FiscalResponse is returned.
            ExecuteCommand(58, inputStr);
            /* Prepare Output Parameters */
            FiscalResponse ret = new FiscalResponse();
            return ret;
        }

    }
}
