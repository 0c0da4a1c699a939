/*
 * Checks through reflection that HostInfoClass is an IHostInfo with two separate native name
 * buffers that keep what is written to them. Also checks that Dispose frees them in its disposing
 * branch, nulls both pointers and allows a second call.
 */
using System;
using System.Reflection;
using SharpSoundDevice.VST;
using Xunit;

namespace SharpSoundDevice.Tests
{
    public class HostInfoClassTests
    {
        // Records whether Dispose() reached the branch that frees the name buffers.
        private class ProbedHostInfo : HostInfoClass
        {
            public bool Freed;
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                Freed = disposing;
            }
        }

        private static unsafe byte* Buffer(HostInfoClass hostInfo, string field)
        {
            // GetValue boxes a pointer field as System.Reflection.Pointer, and Pointer.Unbox
            // returns the raw address.
            object pointer = typeof(HostInfoClass).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hostInfo);
            return (byte*)Pointer.Unbox(pointer);
        }

        [Fact]
        public unsafe void HostInfoHoldsTwoNativeNameBuffersUntilDisposed()
        {
            ProbedHostInfo hostInfo = new ProbedHostInfo();
            Assert.IsAssignableFrom<IHostInfo>(hostInfo);

            byte* vendor = Buffer(hostInfo, "HostVendorPtr");
            byte* name = Buffer(hostInfo, "HostNamePtr");
            // Buffers at least 128 bytes apart keep the two 128-byte writes below from
            // overlapping.
            Assert.True(Math.Abs(vendor - name) >= 128);
            for (int i = 0; i < 128; i++)
            {
                // Opposite patterns, 0 versus 255 at index 0, make any shared or overlapping byte
                // fail the checks.
                vendor[i] = (byte)i;
                name[i] = (byte)(255 - i);
            }
            for (int i = 0; i < 128; i++)
            {
                Assert.Equal((byte)i, vendor[i]);
                Assert.Equal((byte)(255 - i), name[i]);
            }

            hostInfo.Dispose();
            Assert.True(hostInfo.Freed);
            // A second Dispose must find no buffer left to free again.
            Assert.True(Buffer(hostInfo, "HostVendorPtr") == null && Buffer(hostInfo, "HostNamePtr") == null);
            hostInfo.Dispose();
        }
    }
}
