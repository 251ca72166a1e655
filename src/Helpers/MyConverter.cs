using System.Runtime.InteropServices;
 

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    /// <summary>
    /// Converts between marshalable structs and their raw byte images through unmanaged memory,
    /// using the layout Marshal reports for T.
    /// </summary>
    public static class MyConverter
    {
        public static byte[] StructureToByte<T>(T structure)
        {
            var size = Marshal.SizeOf(typeof(T));
            var buffer = new byte[size];
            var ptr = Marshal.AllocHGlobal(size);
            try
            {
                // The third argument false leaves the freshly allocated block untouched before
                // writing; the block is not initialized, so there is nothing in it to clean up.
                Marshal.StructureToPtr(structure,ptr,false);
                Marshal.Copy(ptr,buffer,0,size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return buffer;
        }

        /// <summary>
        /// dataBuffer must hold at least Marshal.SizeOf(T) bytes, otherwise Marshal.Copy throws;
        /// any extra bytes are ignored.
        /// </summary>
        public static T ByteToStructure<T>(byte[] dataBuffer 	)
        {
            object structure = null;
            var size = Marshal.SizeOf(typeof(T));

            var allocIntPtr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(dataBuffer, 0, allocIntPtr, size);
                structure = Marshal.PtrToStructure(allocIntPtr, typeof (T));
            }
            finally
            {
                Marshal.FreeHGlobal(allocIntPtr);               
            }
            return (T) structure;
        }
    }
}
