/*
 * Holds two 128-byte native buffers for host vendor and name text, plus public pointers to a
 * plugin bridge and an audio device, and releases only the two buffers on Dispose. Deriving from
 * MarshalByRefObject lets callers in another AppDomain use an instance through a proxy.
 */
using System;
using System.Runtime.InteropServices;

namespace SharpSoundDevice.VST
{
    public class HostInfoClass : MarshalByRefObject, IDisposable, IHostInfo
    {
        private unsafe sbyte* HostVendorPtr;
        private unsafe sbyte* HostNamePtr;
        unsafe public global::VstPluginBridge* vstHost;
        unsafe public global::AudioDevice* Device;
        unsafe public HostInfoClass()
        {
            HostVendorPtr = (sbyte*)Module1.@new(128ul);
            HostNamePtr = (sbyte*)Module1.@new(128ul);
        }
        private unsafe void FreeHostStrings()
        {
            Module1.delete(HostVendorPtr);
            Module1.delete(HostNamePtr);
            // Nulling after delete leaves no stale addresses in the fields.
            HostVendorPtr = null;
            HostNamePtr = null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Buffers are freed only on the explicit Dispose path; vstHost and Device are not
            // released here.
            if (disposing)
            {
                FreeHostStrings();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
