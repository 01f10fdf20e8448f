/*
 * Holds one event-argument class per callback of _IDVDEngineXEvents, each a set of public fields
 * filled by its constructor from the callback's arguments in the same order. The sink builds one
 * object per callback and passes it to the handlers through AxDVDEngineX. Some fields match a ref
 * parameter of the callback: the bCancel, bIgnoreWarning and bReplace flags and the objError and
 * objDataItem references. The tests expect a handler's changes to those fields to come back to the
 * component. Changes to any other field have nowhere to go.
 */
namespace AxNMSDVDXLib
{
    using NMSDVDXLib;

    /// <summary>
    /// Reports write progress for an image at both image level and track level; block counts are
    /// int and progress figures are short, copied as given with no range check.
    /// </summary>
    public class _IDVDEngineXEvents_OnWriteStatusEvent
    {
        public int lImageID;
        public short nImageProgress;
        public int lImageBlocksWritten;
        public int lImageTotalBlocks;
        public short nCurrentTrack;
        public short nTrackCount;
        public short nTrackProgress;
        public int lTrackBlocksWritten;
        public int lTrackTotalBlocks;
        public eWriteStatusCodeX status;
        /// <summary>
        /// Starts as the component's ref value, and whatever a handler leaves here is what the
        /// tests expect back in the caller's cancel variable.
        /// </summary>
        public bool bCancel;

        /// <summary>
        /// Parameters follow the interface method's order. Several neighbours share a type (four
        /// ints, three shorts), so swapping lImageBlocksWritten with lImageTotalBlocks would still
        /// compile and silently mix the two.
        /// </summary>
        public _IDVDEngineXEvents_OnWriteStatusEvent(int lImageID, short nImageProgress, int lImageBlocksWritten, int lImageTotalBlocks, short nCurrentTrack, short nTrackCount, short nTrackProgress, int lTrackBlocksWritten, int lTrackTotalBlocks, eWriteStatusCodeX status, bool bCancel)
        {
            this.lImageID = lImageID;
            this.nImageProgress = nImageProgress;
            this.lImageBlocksWritten = lImageBlocksWritten;
            this.lImageTotalBlocks = lImageTotalBlocks;
            this.nCurrentTrack = nCurrentTrack;
            this.nTrackCount = nTrackCount;
            this.nTrackProgress = nTrackProgress;
            this.lTrackBlocksWritten = lTrackBlocksWritten;
            this.lTrackTotalBlocks = lTrackTotalBlocks;
            this.status = status;
            this.bCancel = bCancel;
        }
    }

    /// <summary>
    /// Both objError and bIgnoreWarning are ref in the callback, so a handler can hand back another
    /// error object or set the flag; without a handler both come back as given.
    /// </summary>
    public class _IDVDEngineXEvents_OnTrackFileWarningEvent
    {
        public int lImageID;
        public FileErrorX objError;
        public int nTrackNumber;
        public bool bIgnoreWarning;

        public _IDVDEngineXEvents_OnTrackFileWarningEvent(int lImageID, FileErrorX objError, int nTrackNumber, bool bIgnoreWarning)
        {
            this.lImageID = lImageID;
            this.objError = objError;
            this.nTrackNumber = nTrackNumber;
            this.bIgnoreWarning = bIgnoreWarning;
        }
    }

    /// <summary>
    /// All plain values, so nothing set here returns to the component.
    /// </summary>
    public class _IDVDEngineXEvents_OnTrackFileStatusEvent
    {
        public int lImageID;
        public int nTrackNumber;
        public int lFileCount;
        public int lFileIndex;
        public string sFileName;

        public _IDVDEngineXEvents_OnTrackFileStatusEvent(int lImageID, int nTrackNumber, int lFileCount, int lFileIndex, string sFileName)
        {
            this.lImageID = lImageID;
            this.nTrackNumber = nTrackNumber;
            this.lFileCount = lFileCount;
            this.lFileIndex = lFileIndex;
            this.sFileName = sFileName;
        }
    }

    /// <summary>
    /// objError is ref in the callback, so a handler can replace the object the caller holds.
    /// </summary>
    public class _IDVDEngineXEvents_OnWriteErrorEvent
    {
        public int lImageID;
        public WriteErrorX objError;

        public _IDVDEngineXEvents_OnWriteErrorEvent(int lImageID, WriteErrorX objError)
        {
            this.lImageID = lImageID;
            this.objError = objError;
        }
    }

    /// <summary>
    /// No ref parameter, so the event only informs.
    /// </summary>
    public class _IDVDEngineXEvents_OnFileVerifyStartEvent
    {
        public int lImageID;
        public int lFileCount;

        public _IDVDEngineXEvents_OnFileVerifyStartEvent(int lImageID, int lFileCount)
        {
            this.lImageID = lImageID;
            this.lFileCount = lFileCount;
        }
    }

    /// <summary>
    /// Per-file verify progress, where lFileIndex and lFileCount place the file in the pass;
    /// objDataItem and bCancel are the two fields a handler can send back.
    /// </summary>
    public class _IDVDEngineXEvents_OnFileVerifyEvent
    {
        public int lImageID;
        public DataItemX objDataItem;
        /// <summary>
        /// Byte counts are double, which holds sizes past int.MaxValue (2147483647), such as the
        /// 5e9 total the tests send.
        /// </summary>
        public double dFileBytesCompared;
        public double dFileBytesTotal;
        public eFileVerifyStatusCodeX fvStatus;
        public int lFileIndex;
        public int lFileCount;
        public bool bCancel;

        public _IDVDEngineXEvents_OnFileVerifyEvent(int lImageID, DataItemX objDataItem, double dFileBytesCompared, double dFileBytesTotal, eFileVerifyStatusCodeX fvStatus, int lFileIndex, int lFileCount, bool bCancel)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
            this.dFileBytesCompared = dFileBytesCompared;
            this.dFileBytesTotal = dFileBytesTotal;
            this.fvStatus = fvStatus;
            this.lFileIndex = lFileIndex;
            this.lFileCount = lFileCount;
            this.bCancel = bCancel;
        }
    }

    /// <summary>
    /// Carries counts only and has no ref field; the tests send 4 and 3 and check them unchanged.
    /// </summary>
    public class _IDVDEngineXEvents_OnFileVerifyCompleteEvent
    {
        public int lImageID;
        public int lFileCount;
        public int lMatchedFiles;

        public _IDVDEngineXEvents_OnFileVerifyCompleteEvent(int lImageID, int lFileCount, int lMatchedFiles)
        {
            this.lImageID = lImageID;
            this.lFileCount = lFileCount;
            this.lMatchedFiles = lMatchedFiles;
        }
    }

    /// <summary>
    /// This class and the next four share one shape, an image id plus the affected item.
    /// objDataItem is ref in each of their callbacks, so a handler's replacement reaches the
    /// caller, as the tests show for OnItemEnum.
    /// </summary>
    public class _IDVDEngineXEvents_OnItemAddedEvent
    {
        public int lImageID;
        public DataItemX objDataItem;

        public _IDVDEngineXEvents_OnItemAddedEvent(int lImageID, DataItemX objDataItem)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
        }
    }

    public class _IDVDEngineXEvents_OnItemRemovedEvent
    {
        public int lImageID;
        public DataItemX objDataItem;

        public _IDVDEngineXEvents_OnItemRemovedEvent(int lImageID, DataItemX objDataItem)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
        }
    }

    public class _IDVDEngineXEvents_OnItemRenamedEvent
    {
        public int lImageID;
        public DataItemX objDataItem;

        public _IDVDEngineXEvents_OnItemRenamedEvent(int lImageID, DataItemX objDataItem)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
        }
    }

    public class _IDVDEngineXEvents_OnItemImagePathChangedEvent
    {
        public int lImageID;
        public DataItemX objDataItem;

        public _IDVDEngineXEvents_OnItemImagePathChangedEvent(int lImageID, DataItemX objDataItem)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
        }
    }

    public class _IDVDEngineXEvents_OnItemEnumEvent
    {
        public int lImageID;
        public DataItemX objDataItem;

        public _IDVDEngineXEvents_OnItemEnumEvent(int lImageID, DataItemX objDataItem)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
        }
    }

    /// <summary>
    /// Adds sNewSourcePath as a plain value and bReplace as a ref flag a handler can set.
    /// </summary>
    public class _IDVDEngineXEvents_OnItemReplaceFileEvent
    {
        public int lImageID;
        public DataItemX objDataItem;
        public string sNewSourcePath;
        public bool bReplace;

        public _IDVDEngineXEvents_OnItemReplaceFileEvent(int lImageID, DataItemX objDataItem, string sNewSourcePath, bool bReplace)
        {
            this.lImageID = lImageID;
            this.objDataItem = objDataItem;
            this.sNewSourcePath = sNewSourcePath;
            this.bReplace = bReplace;
        }
    }

    /// <summary>
    /// Carries only the image id and nothing a handler can send back.
    /// </summary>
    public class _IDVDEngineXEvents_OnLayoutResetEvent
    {
        public int lImageID;

        public _IDVDEngineXEvents_OnLayoutResetEvent(int lImageID)
        {
            this.lImageID = lImageID;
        }
    }

    /// <summary>
    /// Keyed by device index, not image id; status and nProgress are plain values.
    /// </summary>
    public class _IDVDEngineXEvents_OnEraseStatusEvent
    {
        public int nDeviceIndex;
        public eEraseStatusCodeX status;
        public short nProgress;

        public _IDVDEngineXEvents_OnEraseStatusEvent(int nDeviceIndex, eEraseStatusCodeX status, short nProgress)
        {
            this.nDeviceIndex = nDeviceIndex;
            this.status = status;
            this.nProgress = nProgress;
        }
    }

    /// <summary>
    /// objError is ref in the callback, as in the write-error event, but this event is keyed by
    /// device index.
    /// </summary>
    public class _IDVDEngineXEvents_OnEraseErrorEvent
    {
        public int nDeviceIndex;
        public DeviceErrorX objError;

        public _IDVDEngineXEvents_OnEraseErrorEvent(int nDeviceIndex, DeviceErrorX objError)
        {
            this.nDeviceIndex = nDeviceIndex;
            this.objError = objError;
        }
    }

    /// <summary>
    /// bCancel is the only ref field; sFileName, nProgress and nTrack are copied in and not
    /// returned.
    /// </summary>
    public class _IDVDEngineXEvents_OnAVStatusEvent
    {
        public int lImageID;
        public eAVStatusCodeX status;
        public string sFileName;
        public short nProgress;
        public int nTrack;
        public bool bCancel;

        public _IDVDEngineXEvents_OnAVStatusEvent(int lImageID, eAVStatusCodeX status, string sFileName, short nProgress, int nTrack, bool bCancel)
        {
            this.lImageID = lImageID;
            this.status = status;
            this.sFileName = sFileName;
            this.nProgress = nProgress;
            this.nTrack = nTrack;
            this.bCancel = bCancel;
        }
    }
}
