using System.Runtime.InteropServices;

/// <summary>
/// The native allocation that HostInfoClass relies on for its name buffers. Memory comes
/// from the unmanaged heap, so native code may keep the pointers without pinning.
/// </summary>
internal static class Module1
{
    // Allocates a native block of the given number of bytes.
    internal static unsafe void* @new(ulong size)
    {
        return NativeMemory.Alloc((nuint)size);
    }

    // Releases a block that @new allocated.
    internal static unsafe void delete(void* ptr)
    {
        NativeMemory.Free(ptr);
    }
}
