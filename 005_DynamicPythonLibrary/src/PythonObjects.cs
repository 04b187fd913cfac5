// Python's object structs and the extension's object structs, handled here only through pointers.
internal struct _object { }

/// <summary>
/// Carries the C name of CPython's type object. With no fields its managed size is 1 byte, so use
/// only the pointer, never sizeof or pointer arithmetic on it.
/// </summary>
internal struct _typeobject { }

/// <summary>
/// Carries the C name of CPython's thread-state struct, so pointers to it match the native
/// signatures by name.
/// </summary>
internal struct _ts { }

/// <summary>
/// Keeps the C-API name PyMethodDef; being empty, it cannot describe the entries of a method table
/// from managed code, only point to one.
/// </summary>
internal struct PyMethodDef { }

/// <summary>
/// The DsSI structs from here on belong to the extension. Each is a distinct empty type, so
/// pointers to two different ones cannot be mixed up without an explicit cast.
/// </summary>
internal struct DsSIAttributes { }

internal struct DsSIBaseValue { }

internal struct DsSIBooleanValue { }

internal struct DsSIBooleanVectorValue { }

internal struct DsSICapture { }

internal struct DsSICaptureResult { }

internal struct DsSICaptureResultIDFReader { }

internal struct DsSICaptureResultIDFWriter { }

internal struct DsSICaptureResultMDF40Reader { }

internal struct DsSICaptureResultMDF40Writer { }

internal struct DsSICaptureResultMemoryWriter { }

internal struct DsSICaptureResultReader { }

internal struct DsSICaptureResultWriter { }

internal struct DsSIConditionWatcher { }

internal struct DsSIConstSegment { }

internal struct DsSIConstSymbol { }

internal struct DsSICurveValue { }

internal struct DsSIDocumentManager { }

internal struct DsSIDurationWatcher { }

internal struct DsSIExpSegment { }

internal struct DsSIFloatValue { }

internal struct DsSIFloatVectorValue { }

internal struct DsSIIdleSegment { }

internal struct DsSIIntValue { }

internal struct DsSIIntVectorValue { }

internal struct DsSIMAPort { }

internal struct DsSINoiseSegment { }

internal struct DsSIOperationSegment { }

internal struct DsSIOperationSignalDescription { }

internal struct DsSIPulseSegment { }

internal struct DsSIRampSegment { }

internal struct DsSIRampSlopeSegment { }

internal struct DsSISawSegment { }

internal struct DsSIScalarValue { }

internal struct DsSISegmentSignalDescription { }

internal struct DsSISignalDescription { }

internal struct DsSISignalDescriptionSet { }

internal struct DsSISignalDescriptionsReader { }

internal struct DsSISignalDescriptionsSTIReader { }

internal struct DsSISignalDescriptionsSTIWriter { }

internal struct DsSISignalDescriptionsSTZReader { }

internal struct DsSISignalDescriptionsSTZWriter { }

internal struct DsSISignalDescriptionsWriter { }

internal struct DsSISignalGenerator { }

internal struct DsSISignalGeneratorReader { }

internal struct DsSISignalGeneratorSTIReader { }

internal struct DsSISignalGeneratorSTIWriter { }

internal struct DsSISignalGeneratorSTZReader { }

internal struct DsSISignalGeneratorSTZWriter { }

internal struct DsSISignalGeneratorWriter { }

internal struct DsSISignalGroupValue { }

internal struct DsSISignalSegment { }

internal struct DsSISignalSymbol { }

internal struct DsSISignalValue { }

internal struct DsSISignalValueSegment { }

internal struct DsSISineSegment { }

internal struct DsSIStringSymbol { }

internal struct DsSIStringValue { }

internal struct DsSIStringVectorValue { }

internal struct DsSISymbol { }

internal struct DsSIUintValue { }

internal struct DsSIUintVectorValue { }

internal struct DsSIVectorValue { }

internal struct DsSIWatcher { }

/// <summary>
/// Like every struct above, it has no fields, so its native layout never has to be kept in step
/// here.
/// </summary>
internal struct DsSIXYValue { }
