namespace Sybedor.Api.IO
{
   /// <summary>
   /// Source of raw bytes from the device connection.
   /// </summary>
   public interface IInputStream
   {
      /// <summary>
      /// Reads up to <code>count</code> bytes into the buffer
      /// </summary>
      /// <param name="buffer">buffer for storing data</param>
      /// <param name="offset">position from where to start writing in the buffer</param>
      /// <param name="count">count bytes to read</param>
      /// <returns>Actual read bytes</returns>
      int Read(byte[] buffer, int offset, int count);
   }
}
