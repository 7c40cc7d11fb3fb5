// Stand-in for the native activation library and the C++ runtime's new/delete: memory only, no activation.
using System.Runtime.InteropServices;
public struct CMoIPActivationLib { public long State; }
public static unsafe class Native {
    public static void* @new(int size) => (void*)Marshal.AllocHGlobal(size);
    public static void delete(void* block, int size) => Marshal.FreeHGlobal((System.IntPtr)block);
    public static CMoIPActivationLib* ConstructActivationLib(CMoIPActivationLib* self) { self->State = 1; return self; }
    public static void DestructActivationLib(CMoIPActivationLib* self) => self->State = 0;
}
