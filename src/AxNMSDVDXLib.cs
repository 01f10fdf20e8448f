/*
 * Turns the callbacks of the _IDVDEngineXEvents interface into .NET events on an AxDVDEngineX
 * control. AxDVDEngineXEventMulticaster receives each callback and packs its arguments into a
 * matching event-argument object. It then calls the parent's RaiseOnOn... method, passing the
 * parent as sender. Where a callback has ref parameters, it reads the values back out of that
 * object after the raise returns, so a handler's decisions such as cancelling, ignoring or
 * replacing reach the caller. The delegates that follow give the handler signature for each
 * event-argument type.
 */
namespace AxNMSDVDXLib
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using NMSDVDXLib;


    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the interfaces it implements, here _IDVDEngineXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDVDEngineXEventMulticaster : _IDVDEngineXEvents
    {
        /// <summary>
        /// The control every callback is forwarded to, set once by the constructor. Nothing checks
        /// it for null, so a null parent fails with a NullReferenceException at the first callback
        /// rather than at construction.
        /// </summary>
        private AxDVDEngineX parent;

        public AxDVDEngineXEventMulticaster(AxDVDEngineX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Cancellation round trip: bCancel goes into e by value, a handler may set e.bCancel, and
        /// the copy afterwards returns it through the ref parameter. For example, if a handler sets
        /// e.bCancel = true, the caller sees bCancel == true after this method returns. Without
        /// that copy the request would be lost.
        /// </summary>
        public virtual void OnWriteStatus(int lImageID, short nImageProgress, int lImageBlocksWritten, int lImageTotalBlocks, short nCurrentTrack, short nTrackCount, short nTrackProgress, int lTrackBlocksWritten, int lTrackTotalBlocks, eWriteStatusCodeX status, ref bool bCancel)
        {
            // The image and track progress and block counts are passed through unchanged; nothing
            // here scales or checks them.
            _IDVDEngineXEvents_OnWriteStatusEvent e = new _IDVDEngineXEvents_OnWriteStatusEvent(lImageID, nImageProgress, lImageBlocksWritten, lImageTotalBlocks, nCurrentTrack, nTrackCount, nTrackProgress, lTrackBlocksWritten, lTrackTotalBlocks, status, bCancel);
            // Both the sender and the target are the parent control, so handlers see the control,
            // not this multicaster, as sender.
            parent.RaiseOnOnWriteStatus(parent, e);
            bCancel = e.bCancel;
        }

        /// <summary>
        /// Both ref values are copied back after the raise. A handler can therefore replace the
        /// objError reference or set bIgnoreWarning, and the caller receives whatever e holds when
        /// the raise returns.
        /// </summary>
        public virtual void OnTrackFileWarning(int lImageID, ref FileErrorX objError, int nTrackNumber, ref bool bIgnoreWarning)
        {
            _IDVDEngineXEvents_OnTrackFileWarningEvent e = new _IDVDEngineXEvents_OnTrackFileWarningEvent(lImageID, objError, nTrackNumber, bIgnoreWarning);
            parent.RaiseOnOnTrackFileWarning(parent, e);
            objError = e.objError;
            bIgnoreWarning = e.bIgnoreWarning;
        }

        /// <summary>
        /// This callback has no ref parameters, so it is a one-way notification and nothing from e
        /// is read back.
        /// </summary>
        public virtual void OnTrackFileStatus(int lImageID, int nTrackNumber, int lFileCount, int lFileIndex, string sFileName)
        {
            _IDVDEngineXEvents_OnTrackFileStatusEvent e = new _IDVDEngineXEvents_OnTrackFileStatusEvent(lImageID, nTrackNumber, lFileCount, lFileIndex, sFileName);
            parent.RaiseOnOnTrackFileStatus(parent, e);
        }

        /// <summary>
        /// Only objError is a ref parameter. It is copied back so a handler that assigns a
        /// different object to e.objError passes it to the caller.
        /// </summary>
        public virtual void OnWriteError(int lImageID, ref WriteErrorX objError)
        {
            _IDVDEngineXEvents_OnWriteErrorEvent e = new _IDVDEngineXEvents_OnWriteErrorEvent(lImageID, objError);
            parent.RaiseOnOnWriteError(parent, e);
            objError = e.objError;
        }

        /// <summary>
        /// Notification only; lFileCount is the sole payload besides the image id.
        /// </summary>
        public virtual void OnFileVerifyStart(int lImageID, int lFileCount)
        {
            _IDVDEngineXEvents_OnFileVerifyStartEvent e = new _IDVDEngineXEvents_OnFileVerifyStartEvent(lImageID, lFileCount);
            parent.RaiseOnOnFileVerifyStart(parent, e);
        }

        /// <summary>
        /// Two values are written back, objDataItem and then bCancel. Setting e.bCancel to true is
        /// how a handler asks to stop. The byte counts are doubles passed through without any check
        /// that compared does not exceed total.
        /// </summary>
        public virtual void OnFileVerify(int lImageID, ref DataItemX objDataItem, double dFileBytesCompared, double dFileBytesTotal, eFileVerifyStatusCodeX fvStatus, int lFileIndex, int lFileCount, ref bool bCancel)
        {
            _IDVDEngineXEvents_OnFileVerifyEvent e = new _IDVDEngineXEvents_OnFileVerifyEvent(lImageID, objDataItem, dFileBytesCompared, dFileBytesTotal, fvStatus, lFileIndex, lFileCount, bCancel);
            parent.RaiseOnOnFileVerify(parent, e);
            objDataItem = e.objDataItem;
            bCancel = e.bCancel;
        }

        /// <summary>
        /// lMatchedFiles is reported as received; this method does not compare it with lFileCount.
        /// </summary>
        public virtual void OnFileVerifyComplete(int lImageID, int lFileCount, int lMatchedFiles)
        {
            _IDVDEngineXEvents_OnFileVerifyCompleteEvent e = new _IDVDEngineXEvents_OnFileVerifyCompleteEvent(lImageID, lFileCount, lMatchedFiles);
            parent.RaiseOnOnFileVerifyComplete(parent, e);
        }

        /// <summary>
        /// Item events share one pattern: wrap the image id and item, raise, then copy
        /// e.objDataItem back. A handler that swaps the item object changes what the caller's ref
        /// variable holds.
        /// </summary>
        public virtual void OnItemAdded(int lImageID, ref DataItemX objDataItem)
        {
            _IDVDEngineXEvents_OnItemAddedEvent e = new _IDVDEngineXEvents_OnItemAddedEvent(lImageID, objDataItem);
            parent.RaiseOnOnItemAdded(parent, e);
            objDataItem = e.objDataItem;
        }

        /// <summary>
        /// Same copy-back as OnItemAdded, so a replaced e.objDataItem is returned for a removed
        /// item too.
        /// </summary>
        public virtual void OnItemRemoved(int lImageID, ref DataItemX objDataItem)
        {
            _IDVDEngineXEvents_OnItemRemovedEvent e = new _IDVDEngineXEvents_OnItemRemovedEvent(lImageID, objDataItem);
            parent.RaiseOnOnItemRemoved(parent, e);
            objDataItem = e.objDataItem;
        }

        /// <summary>
        /// Only the item reference travels both ways; no separate old or new name is passed.
        /// </summary>
        public virtual void OnItemRenamed(int lImageID, ref DataItemX objDataItem)
        {
            _IDVDEngineXEvents_OnItemRenamedEvent e = new _IDVDEngineXEvents_OnItemRenamedEvent(lImageID, objDataItem);
            parent.RaiseOnOnItemRenamed(parent, e);
            objDataItem = e.objDataItem;
        }

        /// <summary>
        /// Same wrap, raise and copy-back as the other item events.
        /// </summary>
        public virtual void OnItemImagePathChanged(int lImageID, ref DataItemX objDataItem)
        {
            _IDVDEngineXEvents_OnItemImagePathChangedEvent e = new _IDVDEngineXEvents_OnItemImagePathChangedEvent(lImageID, objDataItem);
            parent.RaiseOnOnItemImagePathChanged(parent, e);
            objDataItem = e.objDataItem;
        }

        /// <summary>
        /// Raised per item, and e.objDataItem is copied back after each one.
        /// </summary>
        public virtual void OnItemEnum(int lImageID, ref DataItemX objDataItem)
        {
            _IDVDEngineXEvents_OnItemEnumEvent e = new _IDVDEngineXEvents_OnItemEnumEvent(lImageID, objDataItem);
            parent.RaiseOnOnItemEnum(parent, e);
            objDataItem = e.objDataItem;
        }

        /// <summary>
        /// sNewSourcePath goes only into e and is not read back, so a handler cannot change the
        /// path this way. Only objDataItem and the bReplace decision return to the caller.
        /// </summary>
        public virtual void OnItemReplaceFile(int lImageID, ref DataItemX objDataItem, string sNewSourcePath, ref bool bReplace)
        {
            _IDVDEngineXEvents_OnItemReplaceFileEvent e = new _IDVDEngineXEvents_OnItemReplaceFileEvent(lImageID, objDataItem, sNewSourcePath, bReplace);
            parent.RaiseOnOnItemReplaceFile(parent, e);
            objDataItem = e.objDataItem;
            bReplace = e.bReplace;
        }

        /// <summary>
        /// Carries only the image id; there is nothing to copy back.
        /// </summary>
        public virtual void OnLayoutReset(int lImageID)
        {
            _IDVDEngineXEvents_OnLayoutResetEvent e = new _IDVDEngineXEvents_OnLayoutResetEvent(lImageID);
            parent.RaiseOnOnLayoutReset(parent, e);
        }

        /// <summary>
        /// Erase events are keyed by nDeviceIndex rather than an image id. nProgress is forwarded
        /// as the short it arrives as.
        /// </summary>
        public virtual void OnEraseStatus(int nDeviceIndex, eEraseStatusCodeX status, short nProgress)
        {
            _IDVDEngineXEvents_OnEraseStatusEvent e = new _IDVDEngineXEvents_OnEraseStatusEvent(nDeviceIndex, status, nProgress);
            parent.RaiseOnOnEraseStatus(parent, e);
        }

        /// <summary>
        /// objError is copied back after the raise so a handler's replacement object reaches the
        /// caller.
        /// </summary>
        public virtual void OnEraseError(int nDeviceIndex, ref DeviceErrorX objError)
        {
            _IDVDEngineXEvents_OnEraseErrorEvent e = new _IDVDEngineXEvents_OnEraseErrorEvent(nDeviceIndex, objError);
            parent.RaiseOnOnEraseError(parent, e);
            objError = e.objError;
        }

        /// <summary>
        /// bCancel is copied back the same way as in OnWriteStatus. sFileName and nTrack are passed
        /// through unchanged.
        /// </summary>
        public virtual void OnAVStatus(int lImageID, eAVStatusCodeX status, string sFileName, short nProgress, int nTrack, ref bool bCancel)
        {
            _IDVDEngineXEvents_OnAVStatusEvent e = new _IDVDEngineXEvents_OnAVStatusEvent(lImageID, status, sFileName, nProgress, nTrack, bCancel);
            parent.RaiseOnOnAVStatus(parent, e);
            bCancel = e.bCancel;
        }
    }


    /// <summary>
    ///	_IDVDEngineXEvents_OnWriteStatusEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnWriteStatusEventHandler(object sender, _IDVDEngineXEvents_OnWriteStatusEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnTrackFileWarningEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnTrackFileWarningEventHandler(object sender, _IDVDEngineXEvents_OnTrackFileWarningEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnTrackFileStatusEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnTrackFileStatusEventHandler(object sender, _IDVDEngineXEvents_OnTrackFileStatusEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnWriteErrorEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnWriteErrorEventHandler(object sender, _IDVDEngineXEvents_OnWriteErrorEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnFileVerifyStartEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnFileVerifyStartEventHandler(object sender, _IDVDEngineXEvents_OnFileVerifyStartEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnFileVerifyEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnFileVerifyEventHandler(object sender, _IDVDEngineXEvents_OnFileVerifyEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnFileVerifyCompleteEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler(object sender, _IDVDEngineXEvents_OnFileVerifyCompleteEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemAddedEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemAddedEventHandler(object sender, _IDVDEngineXEvents_OnItemAddedEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemRemovedEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemRemovedEventHandler(object sender, _IDVDEngineXEvents_OnItemRemovedEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemRenamedEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemRenamedEventHandler(object sender, _IDVDEngineXEvents_OnItemRenamedEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemImagePathChangedEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemImagePathChangedEventHandler(object sender, _IDVDEngineXEvents_OnItemImagePathChangedEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemEnumEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemEnumEventHandler(object sender, _IDVDEngineXEvents_OnItemEnumEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnItemReplaceFileEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnItemReplaceFileEventHandler(object sender, _IDVDEngineXEvents_OnItemReplaceFileEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnLayoutResetEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnLayoutResetEventHandler(object sender, _IDVDEngineXEvents_OnLayoutResetEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnEraseStatusEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnEraseStatusEventHandler(object sender, _IDVDEngineXEvents_OnEraseStatusEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnEraseErrorEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnEraseErrorEventHandler(object sender, _IDVDEngineXEvents_OnEraseErrorEvent e);
    /// <summary>
    ///	_IDVDEngineXEvents_OnAVStatusEventHandler delegate
    /// </summary>
    public delegate void _IDVDEngineXEvents_OnAVStatusEventHandler(object sender, _IDVDEngineXEvents_OnAVStatusEvent e);
}
