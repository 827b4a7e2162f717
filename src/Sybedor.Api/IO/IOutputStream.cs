/*
 * Contract for writing count bytes from a buffer at offset.
 */
namespace Sybedor.Api.IO
{
   public interface IOutputStream
   {
      int Write(byte[] buffer, int offset, int count);
   }
}
