/*
 * Builds and sends the parameter string for printer command 49, a sale line with a percentage
 * discount, through ten methods. The methods differ only in the fields they take: the second text
 * row, the first row or both, with optional quantity and special-tax fields. Each method works in
 * a fixed order. When VerifyInputParameters is set, it checks the text and numeric arguments and
 * throws ArgumentException with a numbered code. It then joins the fields with fixed separators,
 * cutting text to 30 characters and the tax group to one character when AutoCutInputParameters is
 * set, passes the string to ExecuteCommand and returns a newly constructed FiscalResponse.
 */
using System;

namespace Sybedor.Api.FiscalPrinter
{
	/// <summary>
	/// Представлява дескриптор към фискален принтер ECR_FMP-10CB
	/// за държава: FMP10ROU
	/// </summary>
	public partial class FMP10ROU : FiscalPrinter
	{
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 4
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version4(string textRow2, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			// Version 4 sends only the second text row, with a line feed in front, followed by tax
			// group, price and discount. numRequestedValue is scratch space reused for each parsed
			// number and is only assigned and read inside the verification block.
			double numRequestedValue; // Requested value
			
			// With VerifyInputParameters false, none of these checks run, and the arguments go
			// straight to the formatting steps below. Checks run in argument order, so the first
			// bad argument decides which error code is thrown.
			if (this.VerifyInputParameters == true)
			{
				// Null and empty text share code -10500. A row over 30 characters gets -10502, so
				// a 30-character row is the longest accepted.
				if (textRow2 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow2.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				
				// The tax group must be exactly one character because it is appended with no
				// separator directly before the price: group "B" and price "2.50" become "B2.50".
				if (taxGroup == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (taxGroup.Length > 1)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				
				// Price accepts any value up to 99999999.0 inclusive. There is no lower bound
				// here, so zero and negative prices pass. A non-numeric string and an over-limit
				// value both raise -10506.
				if (itemPrice == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemPrice.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemPrice))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(itemPrice);
				// double.Parse reads the text with the current culture's number format, and the
				// limit is compared as a double: "99999999.00" passes and "99999999.01" fails.
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				// The discount is bounded on both sides. A value above 99 raises -10506 and a
				// value below -99 raises -10507, so -99 through 99 inclusive pass. For example,
				// "-10" passes both checks and "99.5" fails the upper one.
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				// "-99" passes, while "-99.5" or "-100" fail here with -10507.
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			// The layout is line feed, text row, tab, tax group, price, comma, discount. With
			// textRow2 "Milk", taxGroup "B", price "2.50" and discount "-10", the result is
			// "\nMilk\tB2.50,-10".
			string strCommandParameters = "";			
			
			// The leading line feed puts textRow2 in the same place it takes in version 12, where
			// textRow1 comes before the line feed; here the part before it is empty.
			strCommandParameters += '\n';
			// With verification on, a row over 30 characters has already thrown, so this cut only
			// changes anything when VerifyInputParameters is false. A 35-character row is then cut
			// to its first 30. Reading Length here needs textRow2 to be non-null whenever
			// AutoCutInputParameters is set.
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			strCommandParameters += '\t';
			// The tax group follows the same pattern: a longer value is cut to its first
			// character, so "B1" becomes "B".
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// Price and discount are appended exactly as the caller wrote them. The parsed values
			// above serve only the range checks, never the formatting.
			strCommandParameters += itemPrice;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			// ExecuteCommand is called as a statement, so nothing it might return is used in this
			// method.
			ExecuteCommand(49, strCommandParameters);
			
			// The caller receives a FiscalResponse built with its default constructor; this method
			// does not fill it from the printer's reply.
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 5
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version5(string textRow2, string taxGroup, string itemPrice, string specialTax, string sellWithPercentDiscount)
		{
			// Version 5 is version 4 plus a special-tax field between price and discount.
			// specialTax has no check in the verification block, so whatever string is passed is
			// appended after the '#' unchanged.
			double numRequestedValue; // Requested value
			
			// These checks match version 4 field for field; the special tax is the only argument
			// they skip.
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				// The discount has the same window from -99 to 99 as in version 4: "50" passes and
				// "100" raises -10506.
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			// The leading line feed again places textRow2 after an empty first row.
			strCommandParameters += '\n';
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			strCommandParameters += itemPrice;
			// '#' introduces the special-tax value. Price "2.50", special tax "1" and discount "5"
			// end the string as "2.50#1,5".
			strCommandParameters += '#';
			strCommandParameters += specialTax;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			// With text row "Milk" and group "B", the example from the earlier comment gives the
			// full string "\nMilk\tB2.50#1,5".
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 6
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version6(string textRow2, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			// Version 6 adds a quantity after the price, joined by '*'.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				// Quantity has its own error code, -10508, for both a non-numeric value and one
				// above 99999999.0. Like price, it has no lower bound here, so zero or negative
				// quantities pass.
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				numRequestedValue = double.Parse(itemQuantity);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			strCommandParameters += '\n';
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// Price "2.50" and quantity "3" are sent as "2.50*3", so with row "Milk", group "B"
			// and discount "5" the string is "\nMilk\tB2.50*3,5".
			strCommandParameters += itemPrice;
			strCommandParameters += "*";
			strCommandParameters += itemQuantity;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 7
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version7(string textRow2, string taxGroup, string itemPrice, string itemQuantity, string specialTax, string sellWithPercentDiscount)
		{
			// Version 7 combines both optional fields. The code writes them in a fixed order:
			// price, '*' quantity, '#' special tax, ',' discount.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				// The quantity checks match version 6 and use error code -10508.
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				numRequestedValue = double.Parse(itemQuantity);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			strCommandParameters += '\n';
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// Price "2.50", quantity "3", special tax "1" and discount "5" end the string as
			// "2.50*3#1,5".
			strCommandParameters += itemPrice;
			strCommandParameters += "*";
			strCommandParameters += itemQuantity;
			strCommandParameters += '#';
			strCommandParameters += specialTax;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 8
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version8(string textRow1, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			// Versions 8 to 11 mirror versions 4 to 7 but take textRow1 and send it with no
			// leading line feed, so the string starts directly with the text. textRow1 has the
			// same non-empty and 30-character rules as textRow2.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			// With textRow1 "Bread", group "A", price "1.20" and discount "-5", the result is
			// "Bread\tA1.20,-5".
			string strCommandParameters = "";			
			
			// As before, this cut only makes a difference when verification is off, and it needs a
			// non-null textRow1.
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			strCommandParameters += itemPrice;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			// Only the layout of the string sets this version apart from version 4; the command
			// number is the same.
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 9
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version9(string textRow1, string taxGroup, string itemPrice, string specialTax, string sellWithPercentDiscount)
		{
			// Version 9 is version 8 with the special-tax field; specialTax is again appended
			// without any check.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			// With special tax "1" and the version 8 example values, the string becomes
			// "Bread\tA1.20#1,-5".
			string strCommandParameters = "";			
			
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			strCommandParameters += itemPrice;
			strCommandParameters += '#';
			strCommandParameters += specialTax;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 10
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version10(string textRow1, string taxGroup, string itemPrice, string itemQuantity, string sellWithPercentDiscount)
		{
			// Version 10 is version 8 with a quantity. Its checks match version 6, so a bad
			// quantity raises -10508.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				numRequestedValue = double.Parse(itemQuantity);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// With quantity "2", the version 8 example becomes "Bread\tA1.20*2,-5".
			strCommandParameters += itemPrice;
			strCommandParameters += "*";
			strCommandParameters += itemQuantity;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 11
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version11(string textRow1, string taxGroup, string itemPrice, string itemQuantity, string specialTax, string sellWithPercentDiscount)
		{
			// Version 11 carries text row 1, quantity and special tax, in the same field order as
			// version 7.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (itemQuantity == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (itemQuantity.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(itemQuantity))
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				numRequestedValue = double.Parse(itemQuantity);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10508)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// Quantity "2" and special tax "1" give "Bread\tA1.20*2#1,-5".
			strCommandParameters += itemPrice;
			strCommandParameters += "*";
			strCommandParameters += itemQuantity;
			strCommandParameters += '#';
			strCommandParameters += specialTax;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 12
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version12(string textRow1, string textRow2, string taxGroup, string itemPrice, string sellWithPercentDiscount)
		{
			// Version 12 sends both text rows: textRow1, a line feed, then textRow2, followed by
			// the usual tab, tax group, price and discount. When verification is on, each row is
			// checked on its own for null, empty and more than 30 characters.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
			{
				if (textRow1 == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (textRow1.Length > 30)
					throw new ArgumentException("Wrong input data. Error number(-10502)");
				
				// textRow2 is checked after textRow1, so if both are bad, the textRow1 error is
				// the one thrown. Both use the same codes, so the message alone does not show
				// which row failed.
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			// The line feed is the only separator between the two rows; without it they would be
			// one run of characters before the tab. Rows "Bread" and "Sliced" give
			// "Bread\nSliced\tA1.20,-5".
			strCommandParameters += '\n';
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			// The tab ends the text part and is followed at once by the one-character tax group.
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			strCommandParameters += itemPrice;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
		
		/// <summary>
		/// Регистрация на операция "Продажба" ред с вариант 2, версия 13
		/// (Въведени са основни стойности на параметри в групите 4 и 5)
		/// </summary>
		public FiscalResponse ExecuteCommand49Variant2Version13(string textRow1, string textRow2, string taxGroup, string itemPrice, string specialTax, string sellWithPercentDiscount)
		{
			// Version 13 is version 12 with the special-tax field. specialTax again skips
			// validation.
			double numRequestedValue; // Requested value
			
			if (this.VerifyInputParameters == true)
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
				numRequestedValue = double.Parse(itemPrice);
				if (numRequestedValue > 99999999.0)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				
				if (sellWithPercentDiscount == null)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (sellWithPercentDiscount.Length == 0)
					throw new ArgumentException("Wrong input data. Error number(-10500)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue > 99)
					throw new ArgumentException("Wrong input data. Error number(-10506)");
				if (notDouble(sellWithPercentDiscount))
					throw new ArgumentException("Wrong input data. Error number(-10507)");
				numRequestedValue = double.Parse(sellWithPercentDiscount);
				if (numRequestedValue < -99)
					throw new ArgumentException("Wrong input data. Error number(-10507)");
			}
			
			string strCommandParameters = "";			
			
			if (this.AutoCutInputParameters == true)
			{
				if (textRow1.Length > 30)
				{
					strCommandParameters += textRow1.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow1;
				}
			}
			else
			{
				strCommandParameters += textRow1;
			}
			// With AutoCutInputParameters set, each row is cut to 30 characters on its own, so the
			// text part can hold up to 61 characters including the line feed.
			strCommandParameters += '\n';
			if (this.AutoCutInputParameters == true)
			{
				if (textRow2.Length > 30)
				{
					strCommandParameters += textRow2.Substring(0, 30);
				}
				else
				{
					strCommandParameters += textRow2;
				}
			}
			else
			{
				strCommandParameters += textRow2;
			}
			strCommandParameters += '\t';
			if (this.AutoCutInputParameters == true)
			{
				if (taxGroup.Length > 1)
				{
					strCommandParameters += taxGroup.Substring(0, 1);
				}
				else
				{
					strCommandParameters += taxGroup;
				}
			}
			else
			{
				strCommandParameters += taxGroup;
			}
			// Rows "Bread" and "Sliced" with special tax "1" give "Bread\nSliced\tA1.20#1,-5".
			strCommandParameters += itemPrice;
			strCommandParameters += '#';
			strCommandParameters += specialTax;
			strCommandParameters += ",";
			strCommandParameters += sellWithPercentDiscount;
			
			// When verification is on, any ArgumentException thrown above stops the method before
			// this call, so nothing is sent for input that fails a check.
			ExecuteCommand(49, strCommandParameters);
			
			FiscalResponse objResponse = new FiscalResponse();
			
			return objResponse;
		}
	}
}
