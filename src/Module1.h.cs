/*
 * Declares fixed-size value types that match the byte sizes of native structures, handles and
 * runtime records, so managed code can hold pointers to them or copy them whole. Each type carries
 * one private storage field, and StructLayout Size alone sets how many bytes it occupies. No
 * member exposes the contents, so nothing declared here reads or writes their parts.
 * NativeCppClass marks each type as unmanaged, and UnsafeValueType marks the ones that contain an
 * unmanaged array that might overflow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The declared long covers only 8 of the 64 bytes; Size reserves the other 56, so the struct has
/// the full native size while its members stay hidden.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
    /// <summary>
    /// EHParameters is a nested type declaration, not a field, so its 32 bytes add nothing to the
    /// enclosing 64-byte record.
    /// </summary>
    [CLSCompliant(false)]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    public struct EHParameters
    {
        private long storage;
    }
    private long storage;
}
/// <summary>
/// HDC__, HWND__ and HINSTANCE__ are 4-byte blocks whose int fills the whole size; with no readable
/// member they are useful as pointer targets rather than as values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HDC__
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AEffEditor
{
    private long storage;
}
/// <summary>
/// Size = 8 reserves 8 bytes although the short spans only 2; the other 6 bytes keep copies and
/// pointer arithmetic in step with the native size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ERect
{
    private short storage;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct SizedBlock12
{
    private int storage;
}
/// <summary>
/// AEffect spans 192 bytes behind a single long, so 184 bytes are reserved space reachable only
/// through native code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 192)]
[NativeCppClass]
[UnsafeValueType]
internal struct AEffect
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct SizedBlock20
{
    private int storage;
}
/// <summary>
/// Odd sizes such as 35, 33, 38 and 34 are taken as stated: here the long fills bytes 0 to 7 and
/// the remaining 27 bytes are reserved.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[UnsafeValueType]
internal struct SizedBlock35
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 33)]
[NativeCppClass]
[UnsafeValueType]
internal struct SizedBlock33
{
    private long storage;
}
/// <summary>
/// At 1216 bytes a by-value copy moves the whole block, so pointers are the cheaper way to pass it
/// around.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1216)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstFileSelect
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 240)]
[NativeCppClass]
[UnsafeValueType]
internal struct AudioEffectX
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct SizedBlock28
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 296)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstAudioFile
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct VstVariableIo
{
    private long storage;
}
/// <summary>
/// VstOfflineTask reserves 1896 bytes, of which the long covers only 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1896)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstOfflineTask
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstParameterProperties
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstPatchChunkInfo
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstPinProperties
{
    private int storage;
}
/// <summary>
/// Public rather than internal because HostInfoClass exposes a public pointer field of this type;
/// an internal type there would be inconsistent accessibility and fail to compile.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
public struct AudioDevice
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
[UnsafeValueType]
internal struct MidiProgramCategory
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 240)]
[NativeCppClass]
[UnsafeValueType]
internal struct AudioEffect
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 800)]
[NativeCppClass]
[UnsafeValueType]
internal struct DeviceInfo
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VstKeyCode
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
[NativeCppClass]
[UnsafeValueType]
internal struct Port
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct Event
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 528)]
[NativeCppClass]
[UnsafeValueType]
internal struct Parameter
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct ParameterInfo
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstTimeInfo
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 272)]
[NativeCppClass]
[UnsafeValueType]
internal struct __VstWindowDeprecated
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 38)]
[NativeCppClass]
[UnsafeValueType]
internal struct SizedBlock38
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 34)]
[NativeCppClass]
[UnsafeValueType]
internal struct SizedBlock34
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct _MEMORY_BASIC_INFORMATION
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _ldiv_t
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[UnsafeValueType]
internal struct GuiEvent
{
    private int storage;
}
/// <summary>
/// A single long fills all 8 bytes here, as it does in ICLRRuntimeHost and ICorRuntimeHost below.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct VstMidiSysexEvent
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[UnsafeValueType]
internal struct SizedBlock44
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct VstPluginBridgeEditor
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_data_public
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_pointers
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 904)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstSpeakerArrangement
{
    private int storage;
}
/// <summary>
/// PortInfo is the largest block in this file at 8452 bytes; its int covers only the first 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8452)]
[NativeCppClass]
[UnsafeValueType]
internal struct PortInfo
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct _s__RTTIBaseClassDescriptor2
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstSpeakerProperties
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __s_GUID
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3
{
    private long storage;
}
/// <summary>
/// The four PayloadIntUnion types nested here are declarations only; the outer struct's 16 bytes
/// come from its own Size, not from them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DATA_DESCRIPTOR
{
    /// <summary>
    /// Explicit layout with FieldOffset(0) puts storage at byte 0; with a single field this matches
    /// sequential layout, and the 4-byte Size equals the int exactly.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct PayloadIntUnionA
    {
        /// <summary>
        /// Size = 4 around a 2-byte short leaves 2 bytes reserved; being a nested type rather than
        /// a field, it adds nothing to the union's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct PayloadShortA
        {
            private short storage;
        }
        [FieldOffset(0)]
        private int storage;
    }
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct PayloadIntUnionB
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct PayloadShortB
        {
            private short storage;
        }
        [FieldOffset(0)]
        private int storage;
    }
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct PayloadIntUnionC
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct PayloadShortC
        {
            private short storage;
        }
        [FieldOffset(0)]
        private int storage;
    }
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct PayloadIntUnionD
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct PayloadShortD
        {
            private short storage;
        }
        [FieldOffset(0)]
        private int storage;
    }
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DESCRIPTOR
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _lldiv_t
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct tagMSG
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _iobuf
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SizedBlock8
{
    private long storage;
}
/// <summary>
/// Public for the same reason as AudioDevice: HostInfoClass.vstHost is a public pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 648)]
[NativeCppClass]
[UnsafeValueType]
public struct VstPluginBridge
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 268)]
[NativeCppClass]
[UnsafeValueType]
internal struct Program
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct VstEvents
{
    private long storage;
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
[UnsafeValueType]
internal struct MidiProgramName
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
[UnsafeValueType]
internal struct MidiKeyName
{
    private int storage;
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
internal struct VstMidiEvent
{
    private int storage;
}
