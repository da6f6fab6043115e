using System;
using System.Runtime.InteropServices;

/// <summary>
/// Turns message payloads into structs of sequential layout and back. A payload shorter than the
/// struct leaves the rest of it zero.
/// </summary>
public class Converter
{
    public static T Bytes2Struct<T>(byte[] bytes) where T : struct
    {
        return Bytes2Struct<T>(bytes, 0);
    }

    /// <summary>
    /// As many T as the payload holds, one after another.
    /// </summary>
    public static T[] Bytes2Structs<T>(byte[] bytes) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        T[] list = new T[bytes.Length / size];
        for (int i = 0; i < list.Length; ++i)
        {
            list[i] = Bytes2Struct<T>(bytes, i * size);
        }
        return list;
    }

    static T Bytes2Struct<T>(byte[] bytes, int offset) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        byte[] buffer = new byte[size];
        Array.Copy(bytes, offset, buffer, 0, Math.Min(size, bytes.Length - offset));
        IntPtr ptr = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.Copy(buffer, 0, ptr, size);
            return (T)Marshal.PtrToStructure(ptr, typeof(T));
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }

    public static byte[] Struct2Bytes(object data)
    {
        byte[] bytes = new byte[Marshal.SizeOf(data)];
        IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
        try
        {
            Marshal.StructureToPtr(data, ptr, false);
            Marshal.Copy(ptr, bytes, 0, bytes.Length);
            return bytes;
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
