/*
 * Checks the wrapper through its private native pointer, read by reflection: it is non-null after
 * construction and null after Dispose is called twice.
 */
using System.Reflection;
using Xunit;

public unsafe class WrapperTests {
    /// <summary>
    /// GetValue boxes the pointer field; Pointer.Unbox recovers the raw address.
    /// </summary>
    static void* NativeObject(CMoIPActivationLib_Wrapper w) => Pointer.Unbox(typeof(CMoIPActivationLib_Wrapper)
        .GetField("m_pCMoIpActivationLib", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(w)!);

    [Fact]
    public void CreateHoldsNativeObject() {
        using var w = new CMoIPActivationLib_Wrapper();
        Assert.True(NativeObject(w) != null);
    }

    [Fact]
    public void DisposeTwiceFreesOnce() {
        var w = new CMoIPActivationLib_Wrapper();
        w.Dispose();
        w.Dispose();
        Assert.True(NativeObject(w) == null);
    }
}
