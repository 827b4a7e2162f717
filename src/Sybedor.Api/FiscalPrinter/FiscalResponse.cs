/*
 * Holds one command's named reply fields as string pairs in a private dictionary. Parsers Put
 * values by name, and callers read them with Get, ContainsKey or the array copies.
 */
using System.Collections.Generic;

namespace Sybedor.Api.FiscalPrinter
{
   public class FiscalResponse
   {
      private Dictionary<string, string> mElements = new Dictionary<string, string>();

      public FiscalResponse()
      {
      }

      public int Count
      {
         get { return mElements.Count; }
      }

      /// <summary>
      /// A repeated key overwrites the earlier value instead of throwing.
      /// </summary>
      public void Put(string key, string value)
      {
         if (mElements.ContainsKey(key))
         {
            mElements[key] = value;
         }
         else
         {
            mElements.Add(key, value);
         }
      }

      /// <summary>
      /// A missing key returns null instead of throwing KeyNotFoundException.
      /// </summary>
      public string Get(string key)
      {
         if (!mElements.ContainsKey(key))
         {
            return null;
         }
         return mElements[key];
      }

      /// <summary>
      /// Copies the keys into a new array; GetValues returns the values in the matching order.
      /// </summary>
      public string[] GetKeys()
      {
         string[] array = new string[mElements.Count];
         int i = 0;
         foreach (string k in mElements.Keys)
         {
            array[i++] = k;
         }
         return array;
      }

      public string[] GetValues()
      {
         string[] array = new string[mElements.Count];
         int i = 0;
         foreach (string k in mElements.Values)
         {
            array[i++] = k;
         }
         return array;
      }

      public bool ContainsKey(string key)
      {
         return mElements.ContainsKey(key);
      }
   }
}
