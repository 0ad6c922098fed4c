/*
 * Defines value-only enums with no logic: Win32 file access, share and creation-disposition
 * constants, plus measurement, detector, nuclide and read-size codes for the LB124_LB134_Com
 * namespace.
 */
using System;

[Flags]
public enum FileCreationDisposition : uint
{
    CREATE_NEW = 1u,
    CREATE_ALWAYS = 2u,
    OPEN_EXISTING = 3u,
    OPEN_ALWAYS = 4u,
    TRUNCATE_EXISTING = 5u
}

/// <summary>
/// The underlying type is uint because GENERIC_READ is bit 31 (0x80000000), which int cannot hold;
/// the other members are bits 30, 29 and 28.
/// </summary>
[Flags]
public enum FileDesiredAccess : uint
{
    GENERIC_READ = 2147483648u,
    GENERIC_WRITE = 1073741824u,
    GENERIC_EXECUTE = 536870912u,
    GENERIC_ALL = 268435456u
}

[Flags]
public enum FileShareMode : uint
{
    /// <summary>
    /// Zero, meaning no share bits, lets other opens of the same file be denied while this handle
    /// is open.
    /// </summary>
    Zero = 0u,
    FILE_SHARE_DELETE = 4u,
    FILE_SHARE_READ = 1u,
    FILE_SHARE_WRITE = 2u
}

namespace LB124_LB134_Com
{
    internal enum MeasurementTypes
    {
        Alpha_Beta = 0,
        Alpha = 1,
        Beta = 2
    }

    internal enum MeasurementModes
    {
        Integral = 1
    }

    internal enum AveragingModes
    {
        Fixed_Accuracy = 1
    }

    internal enum OperationsMode
    {
        MEASURE = 1
    }

    /// <summary>
    /// Indices run contiguously from 0 to 14 with no gaps.
    /// </summary>
    internal enum DetectorIndex
    {
        DET_INDEX_LB6380 = 0,
        DET_INDEX_LB6390 = 1,
        DET_INDEX_LB6391 = 2,
        DET_INDEX_LB12XX = 3,
        DET_INDEX_60278 = 4,
        DET_INDEX_LB1234 = 5,
        DET_INDEX_LB1236_H10 = 6,
        DET_INDEX_LB1231 = 7,
        DET_INDEX_LB1233 = 8,
        DET_INDEX_LB1238 = 9,
        DET_INDEX_LB1239 = 10,
        DET_INDEX_LB6411 = 11,
        DET_INDEX_LB6414 = 12,
        DET_INDEX_LB6376 = 13,
        DET_INDEX_LB6386 = 14
    }

    internal enum Nuclide
    {
        Netto = 0,
        Brutto = 1,
        All = 2,
        C14 = 3,
    }

    internal enum BytesToRead
    {
        NumberOfBytesToRead = 90
    }
}
