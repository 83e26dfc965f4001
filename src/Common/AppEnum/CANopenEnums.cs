/*
 * Codes for the CANopen bit rate and node-ID block, numbered from 0 in order of falling rate and
 * rising ID range, so each default(T) is 1M and 1 to 15.
 */
namespace ELLATRO.SSQuickTuner.Common.AppEnum
{
    public enum CANopenBitRate { Rate1M = 0, Rate800K = 1, Rate500K = 2, Rate250K = 3, Rate125K = 4, Rate50K = 5, Rate20K = 6 }

    public enum CANopenNodeIDRange { From1To15 = 0, From16To31 = 1, From32To47 = 2, From48To63 = 3 }
}
