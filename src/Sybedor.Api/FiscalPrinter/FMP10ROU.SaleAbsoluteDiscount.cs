/*
 * Builds the parameter text for printer command 49 in thirteen methods and sends it through
 * ExecuteCommand. When VerifyInputParameters is set, each method first validates its string
 * arguments and throws ArgumentException with a numeric code on failure. When
 * AutoCutInputParameters is set, it then cuts text rows to 30 characters and the tax group to 1.
 * It joins the fields with fixed separators: a newline between the two text rows, a tab before the
 * tax group, '*' before quantity, '#' before the special tax and ';' before the discount value.
 * Field order in the string is the same in every method even where parameter order differs, and
 * every method returns a newly constructed FiscalResponse.
 */
using System;


namespace Sybedor.Api.FiscalPrinter
{
	public partial class FMP10ROU:FiscalPrinter
	{
		/// <summary>
		/// Sends a sale line with two text rows and no quantity, special tax or discount. The text
		/// is textRow1, a newline, textRow2, a tab, the tax group, then the price. Example:
		/// ("Bread","Fresh","B","1.50") gives "Bread\nFresh\tB1.50".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant0Version12 ( string textRow1  ,  string textRow2  ,  string taxGroup  ,  string itemPrice  )
		{
			
			// Holds the parsed price only for the upper-bound check; the number is never sent,
			// because the caller's itemPrice string is appended instead.
			double temp;
			// When VerifyInputParameters is false none of these checks run, so null, empty or
			// overlong values reach the string-building code below as they are.
			if  (VerifyInputParameters)
			{
				// Null and empty both map to -10500. The null test has to come first, or the
				// Length access on the next line would throw NullReferenceException instead of
				// this ArgumentException.
				if ( textRow1==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				// Length 30 passes and 31 throws -10502. This is the same limit the cut below
				// uses, so with both flags on the cut branch never shortens anything.
				if (textRow1.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				// The tax group must be exactly one character: "" fails above with -10500 and "AB"
				// fails here with -10502.
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				// double.Parse, whose accepted number format follows the current culture, is only
				// reached after notDouble has returned false for the same string.
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				// The upper bound is inclusive: 99999999 passes and 100000000 throws -10506. There
				// is no lower bound in this check.
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
			}
			 
			// Fields are appended in wire order, and each separator is added whatever the length
			// of the field beside it.
			string parameters="";
			
			// The cut only changes anything when verification is off, since verification already
			// rejects rows over 30. With verification off, a null textRow1 throws
			// NullReferenceException at the Length test in this branch, while the else branch
			// appends nothing, because string concatenation treats null as empty.
			if ( AutoCutInputParameters)
			  {
                     if (textRow1.Length > 30)
                     {
			           // Example: a 35-character row keeps characters 0 to 29 and drops the last
			           // 5.
			           parameters+=textRow1.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow1; 
                     }
			  }
			 else
			parameters+=textRow1; 
			// The newline marks the boundary between the first and second text row.
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			// The tab ends the text part and comes directly before the one-character tax group.
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           // With verification off, "AB" is cut to "A"; an empty tax group passes
			           // through as empty.
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			// The price follows the tax group with no separator, which relies on the tax group
			// being one character. It is sent exactly as the caller wrote it, not reformatted from
			// temp, and AutoCutInputParameters never cuts it.
			parameters+=itemPrice; 
			// Every method in this class sends command number 49; only the parameter layout
			// differs.
			ExecuteCommand(49, parameters);
			// The response is constructed here and returned as is; this method sets none of its
			// members.
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Same as Version12 plus a special tax after '#'. specialTax is not validated even when
		/// VerifyInputParameters is on, and AutoCutInputParameters leaves it uncut. Example:
		/// ("Bread","Fresh","B","1.50","X") gives "Bread\nFresh\tB1.50#X".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant0Version13 ( string textRow1  ,  string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string specialTax  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow1==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow1.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
			}
			 
			string parameters="";
			
			if ( AutoCutInputParameters)
			  {
                     if (textRow1.Length > 30)
                     {
			           parameters+=textRow1.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow1; 
                     }
			  }
			 else
			parameters+=textRow1; 
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			// '#' goes after the price and before the special tax. A null specialTax leaves a
			// trailing '#' with nothing after it.
			parameters+=@"#";
			parameters+=specialTax; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Same as Version12 with a quantity after '*'. Example: ("Bread","Fresh","B","1.50","2")
		/// gives "Bread\nFresh\tB1.50*2".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant0Version14 ( string textRow1  ,  string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string itemQuantity  )
		{
			
			double temp;
			// Checks run field by field, so the earliest failing field decides the code. For
			// example, an empty textRow1 together with a non-numeric price throws -10500, not
			// -10506.
			if  (VerifyInputParameters)
			{
				if ( textRow1==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow1.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				// Quantity follows the same null, empty and numeric rules as price. Its format and
				// bound failures carry -10508 rather than -10506, so the code shows which field
				// was rejected.
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                // temp is reused; the price value it held is no longer needed once the price bound
                // check has passed.
                temp = double.Parse(itemQuantity);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
			}
			 
			string parameters="";
			
			if ( AutoCutInputParameters)
			  {
                     if (textRow1.Length > 30)
                     {
			           parameters+=textRow1.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow1; 
                     }
			  }
			 else
			parameters+=textRow1; 
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			// '*' separates price from quantity, and the quantity is appended as the caller's
			// string.
			parameters+=@"*";
			parameters+=itemQuantity; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Combines quantity and special tax. The string runs price, '*' quantity, '#' special tax,
		/// matching the parameter order. Example: ("Bread","Fresh","B","1.50","2","X") gives
		/// "Bread\nFresh\tB1.50*2#X".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant0Version15 ( string textRow1  ,  string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string itemQuantity  ,  string specialTax  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow1==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow1.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                temp = double.Parse(itemQuantity);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
			}
			 
			string parameters="";
			
			if ( AutoCutInputParameters)
			  {
                     if (textRow1.Length > 30)
                     {
			           parameters+=textRow1.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow1; 
                     }
			  }
			 else
			parameters+=textRow1; 
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=@"*";
			parameters+=itemQuantity; 
			// The special tax is placed after the quantity, never between price and quantity.
			parameters+=@"#";
			parameters+=specialTax; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Sale line with no text rows that ends in ';' and the discount value. Example:
		/// ("B","1.50","0.20") gives "\tB1.50;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version0 ( string taxGroup  ,  string itemPrice  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			// No text-row checks run here because this layout carries no text rows.
			if  (VerifyInputParameters)
			{
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				// The discount value is checked only for null and empty. Unlike the price it gets
				// no numeric or range test, so any non-empty text is accepted.
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			// The string opens with the tab that follows the text rows in the two-row layouts, so
			// nothing precedes it.
			parameters+="\t";
			// Same one-character cut as in the text layouts. With both flags off, "AB" is sent
			// whole, giving "\tAB1.50" for a price of "1.50".
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			// ';' is the last separator, and the discount value ends the string.
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Discount layout with special tax. Both the parameters and the string put the special tax
		/// before the discount: tab, tax group, price, '#' special tax, ';' discount. Example:
		/// ("B","1.50","X","0.20") gives "\tB1.50#X;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version1 ( string taxGroup  ,  string itemPrice  ,  string specialTax  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				// Only the discount gets a null and empty check here; specialTax gets none.
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			// The price string is appended raw, right after the tax character.
			parameters+=itemPrice; 
			parameters+=@"#";
			parameters+=specialTax; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Discount layout with quantity. Example: ("B","1.50","2","0.20") gives "\tB1.50*2;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version2 ( string taxGroup  ,  string itemPrice  ,  string itemQuantity  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				// Quantity checks use -10508, which keeps them distinguishable from price
				// failures.
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                temp = double.Parse(itemQuantity);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=@"*";
			parameters+=itemQuantity; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// All the optional numeric fields together, in the order price, '*' quantity, '#' special
		/// tax, ';' discount. Example: ("B","1.50","2","X","0.20") gives "\tB1.50*2#X;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version3 ( string taxGroup  ,  string itemPrice  ,  string itemQuantity  ,  string specialTax  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                temp = double.Parse(itemQuantity);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=@"*";
			parameters+=itemQuantity; 
			// The special tax sits between quantity and discount. A null specialTax leaves "#;"
			// back to back in the string.
			parameters+=@"#";
			parameters+=specialTax; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Discount layout with only the second text row. The string opens with a newline, so the
		/// row lands in the second-row position with nothing before it. Example:
		/// ("Fresh","B","1.50","0.20") gives "\nFresh\tB1.50;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version4 ( string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			// textRow2 is held to 1 to 30 characters, just as in the two-row layouts.
			if  (VerifyInputParameters)
			{
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			// A leading newline with nothing before it takes the place of the first row.
			parameters+="\n";
			// Only textRow2 can be cut to 30 characters here; there is no first row to cut.
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Second row plus special tax and discount. Example: ("Fresh","B","1.50","X","0.20") gives
		/// "\nFresh\tB1.50#X;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version5 ( string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string specialTax  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			// As elsewhere, '#' comes after the price and any quantity and before the ';'
			// discount.
			parameters+=@"#";
			parameters+=specialTax; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// Second row plus quantity and discount. Example: ("Fresh","B","1.50","2","0.20") gives
		/// "\nFresh\tB1.50*2;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version6 ( string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string itemQuantity  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                temp = double.Parse(itemQuantity);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=@"*";
			parameters+=itemQuantity; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// The fullest discount layout here: second row, tax group, price, quantity, special tax
		/// and discount. Example: ("Fresh","B","1.50","2","X","0.20") gives
		/// "\nFresh\tB1.50*2#X;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version7 ( string textRow2  ,  string taxGroup  ,  string itemPrice  ,  string itemQuantity  ,  string specialTax  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow2==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow2.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow2.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( itemQuantity==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemQuantity.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemQuantity)) throw new ArgumentException("Wrong input data. Error number(-10508)");
                temp = double.Parse(itemQuantity);
				// Both numeric checks share temp, and quantity has the same inclusive 99999999
				// ceiling as price.
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10508)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			parameters+="\n";
			if ( AutoCutInputParameters)
			  {
                     if (textRow2.Length > 30)
                     {
			           parameters+=textRow2.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow2; 
                     }
			  }
			 else
			parameters+=textRow2; 
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=@"*";
			parameters+=itemQuantity; 
			parameters+=@"#";
			parameters+=specialTax; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
		/// <summary>
		/// First text row with a discount. Since only one row is given, the string goes straight
		/// from textRow1 to the tab, while Version4 puts a leading newline before its row. Example:
		/// ("Bread","B","1.50","0.20") gives "Bread\tB1.50;0.20".
		/// </summary>
		public FiscalResponse  ExecuteCommand49Variant1Version8 ( string textRow1  ,  string taxGroup  ,  string itemPrice  ,  string sellWithAbsoluteSumDiscount  )
		{
			
			double temp;
			if  (VerifyInputParameters)
			{
				if ( textRow1==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( textRow1.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (textRow1.Length > 30 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( taxGroup==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( taxGroup.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (taxGroup.Length > 1 ) throw new ArgumentException("Wrong input data. Error number(-10502)"); 
				if ( itemPrice==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( itemPrice.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if (notDouble(itemPrice)) throw new ArgumentException("Wrong input data. Error number(-10506)");
                temp = double.Parse(itemPrice);
				if (temp > 99999999 )  throw new ArgumentException("Wrong input data. Error number(-10506)"); 
				if ( sellWithAbsoluteSumDiscount==null) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
				if ( sellWithAbsoluteSumDiscount.Length == 0) throw new ArgumentException("Wrong input data. Error number(-10500)"); 
			}
			 
			string parameters="";
			
			// With verification off, a row longer than 30 characters is cut to its first 30 before
			// the tab is added.
			if ( AutoCutInputParameters)
			  {
                     if (textRow1.Length > 30)
                     {
			           parameters+=textRow1.Substring(0,30);
                     }
                     else
                     {
			           parameters+=textRow1; 
                     }
			  }
			 else
			parameters+=textRow1; 
			// The tab follows textRow1 directly; no newline is added because there is no second
			// row.
			parameters+="\t";
			if ( AutoCutInputParameters)
			  {
                     if (taxGroup.Length > 1)
                     {
			           parameters+=taxGroup.Substring(0,1);
                     }
                     else
                     {
			           parameters+=taxGroup; 
                     }
			  }
			 else
			parameters+=taxGroup; 
			parameters+=itemPrice; 
			parameters+=";";
			parameters+=sellWithAbsoluteSumDiscount; 
			// The discount value is sent as the caller's raw string, after the ';' on the line
			// above.
			ExecuteCommand(49, parameters);
			FiscalResponse response= new FiscalResponse();
			return response;
		}
	}
}
