// A plain stand-in for the interop types of the CD/DVD writing component's COM type library
// NMSDVDXLib. The component drives a disc writer and is not on this machine, and Mono has no COM,
// so this holds only the types that AxNMSDVDXLib names, with the real interop assembly's names.
namespace NMSDVDXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The component's outgoing event interface, which the control's sink implements.
    /// </summary>
    public interface _IDVDEngineXEvents
    {
        void OnWriteStatus(int lImageID, short nImageProgress, int lImageBlocksWritten, int lImageTotalBlocks, short nCurrentTrack, short nTrackCount, short nTrackProgress, int lTrackBlocksWritten, int lTrackTotalBlocks, eWriteStatusCodeX status, ref bool bCancel);
        void OnTrackFileWarning(int lImageID, ref FileErrorX objError, int nTrackNumber, ref bool bIgnoreWarning);
        void OnTrackFileStatus(int lImageID, int nTrackNumber, int lFileCount, int lFileIndex, string sFileName);
        void OnWriteError(int lImageID, ref WriteErrorX objError);
        void OnFileVerifyStart(int lImageID, int lFileCount);
        void OnFileVerify(int lImageID, ref DataItemX objDataItem, double dFileBytesCompared, double dFileBytesTotal, eFileVerifyStatusCodeX fvStatus, int lFileIndex, int lFileCount, ref bool bCancel);
        void OnFileVerifyComplete(int lImageID, int lFileCount, int lMatchedFiles);
        void OnItemAdded(int lImageID, ref DataItemX objDataItem);
        void OnItemRemoved(int lImageID, ref DataItemX objDataItem);
        void OnItemRenamed(int lImageID, ref DataItemX objDataItem);
        void OnItemImagePathChanged(int lImageID, ref DataItemX objDataItem);
        void OnItemEnum(int lImageID, ref DataItemX objDataItem);
        void OnItemReplaceFile(int lImageID, ref DataItemX objDataItem, string sNewSourcePath, ref bool bReplace);
        void OnLayoutReset(int lImageID);
        void OnEraseStatus(int nDeviceIndex, eEraseStatusCodeX status, short nProgress);
        void OnEraseError(int nDeviceIndex, ref DeviceErrorX objError);
        void OnAVStatus(int lImageID, eAVStatusCodeX status, string sFileName, short nProgress, int nTrack, ref bool bCancel);
    }

    /// <summary>
    /// The component's coclass; only its CLSID is read. The GUID below is a placeholder: the real
    /// interop assembly carries the component's own.
    /// </summary>
    [Guid("00000000-0000-0000-0000-000000000001")]
    public class DVDEngineXClass
    {
    }

    public enum eWriteStatusCodeX
    {
    }

    public enum eFileVerifyStatusCodeX
    {
    }

    public enum eEraseStatusCodeX
    {
    }

    public enum eAVStatusCodeX
    {
    }

    public class FileErrorX
    {
    }

    public class WriteErrorX
    {
    }

    public class DataItemX
    {
    }

    public class DeviceErrorX
    {
    }
}
