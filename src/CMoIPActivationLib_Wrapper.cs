/*
 * Manages one native CMoIPActivationLib object. The constructor allocates eight bytes and runs the
 * native constructor on them. ReleaseNative runs the native destructor and frees that memory, and
 * is reached through Dispose or Destroy.
 */
using System;
using System.Runtime.InteropServices;
public class CMoIPActivationLib_Wrapper : System.IDisposable {
    unsafe CMoIPActivationLib* m_pCMoIpActivationLib;

    public unsafe CMoIPActivationLib_Wrapper() {
        CMoIPActivationLib* native = (CMoIPActivationLib*)Native.@new(8);
        bool success = false;
        try {
            m_pCMoIpActivationLib = native != null ? Native.ConstructActivationLib(native) : null;
            success = true;
        } finally {
            // If ConstructActivationLib throws, success stays false, so the raw allocation is
            // freed here instead of leaking.
            if (!success)
                Native.delete(native, 8);
        }
        GC.KeepAlive(this);
    }

    void Destroy() {
        ReleaseNative();
    }

    unsafe void ReleaseNative() {
        CMoIPActivationLib* native = m_pCMoIpActivationLib;
        if (native != null) {
            Native.DestructActivationLib(native);
            Native.delete(native, 8);
            // Clearing the pointer makes later ReleaseNative calls do nothing, so disposing twice
            // never frees twice.
            m_pCMoIpActivationLib = null;
        }
        GC.KeepAlive(this);
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing)
            ReleaseNative();
        else {
            ReleaseNative();
        }
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
