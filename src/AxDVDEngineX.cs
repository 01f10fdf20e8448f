/*
 * Hosts the component's control through AxHost and turns its callbacks into .NET events.
 * CreateSink connects a multicaster that wraps this control to the control's _IDVDEngineXEvents
 * connection point and keeps the cookie, and DetachSink breaks that connection. The multicaster
 * reaches the events through the internal Raise methods. Each Raise method passes one event object
 * to every handler in subscription order. The tests expect fields a handler changes in that object
 * to come back to the component through the callback's ref parameters.
 */
namespace AxNMSDVDXLib
{
    using System.Windows.Forms;
    using NMSDVDXLib;

    /// <summary>
    /// The Windows Forms wrapper of the component's ActiveX control DVDEngineX. Each callback of
    /// the component reaches the sink, which raises the event of the same name here.
    /// </summary>
    public class AxDVDEngineX : AxHost
    {
        /// <summary>
        /// Set only by CreateSink and read by DetachSink, so DetachSink must not run before
        /// CreateSink or the cookie is null.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost identifies the control by a CLSID string, read here from the Guid attribute of
        /// DVDEngineXClass.
        /// </summary>
        public AxDVDEngineX() : base(typeof(DVDEngineXClass).GUID.ToString())
        {
        }

        /// <summary>
        /// Each event below has one matching Raise method and one event-argument class in
        /// AxDVDEngineXEvents.cs, and a new callback needs all three kept in step.
        /// </summary>
        public event _IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
        public event _IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
        public event _IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
        public event _IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
        public event _IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
        public event _IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
        public event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
        public event _IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
        public event _IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
        public event _IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
        public event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
        public event _IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
        public event _IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
        public event _IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
        public event _IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
        public event _IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
        public event _IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;

        protected override void CreateSink()
        {
            // The multicaster is handed this control, so handlers receive the control as sender,
            // which the tests assert with Assert.Same; typeof names the outgoing interface the
            // connection point is found by.
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), new AxDVDEngineXEventMulticaster(this), typeof(_IDVDEngineXEvents));
        }

        protected override void DetachSink()
        {
            // Disconnect ends the callbacks that arrive through the connection made in CreateSink.
            this.cookie.Disconnect();
        }

        /// <summary>
        /// With no handler the null-conditional call does nothing and leaves the event object as
        /// the sink built it, so ref values go back unchanged. With several handlers, all of them
        /// share one object and run in order, so for bCancel the last handler to write wins: true
        /// and then false sends false.
        /// </summary>
        internal void RaiseOnOnWriteStatus(object sender, _IDVDEngineXEvents_OnWriteStatusEvent e)
        {
            this.OnWriteStatus?.Invoke(sender, e);
        }

        internal void RaiseOnOnTrackFileWarning(object sender, _IDVDEngineXEvents_OnTrackFileWarningEvent e)
        {
            this.OnTrackFileWarning?.Invoke(sender, e);
        }

        internal void RaiseOnOnTrackFileStatus(object sender, _IDVDEngineXEvents_OnTrackFileStatusEvent e)
        {
            this.OnTrackFileStatus?.Invoke(sender, e);
        }

        internal void RaiseOnOnWriteError(object sender, _IDVDEngineXEvents_OnWriteErrorEvent e)
        {
            this.OnWriteError?.Invoke(sender, e);
        }

        internal void RaiseOnOnFileVerifyStart(object sender, _IDVDEngineXEvents_OnFileVerifyStartEvent e)
        {
            this.OnFileVerifyStart?.Invoke(sender, e);
        }

        internal void RaiseOnOnFileVerify(object sender, _IDVDEngineXEvents_OnFileVerifyEvent e)
        {
            this.OnFileVerify?.Invoke(sender, e);
        }

        internal void RaiseOnOnFileVerifyComplete(object sender, _IDVDEngineXEvents_OnFileVerifyCompleteEvent e)
        {
            this.OnFileVerifyComplete?.Invoke(sender, e);
        }

        internal void RaiseOnOnItemAdded(object sender, _IDVDEngineXEvents_OnItemAddedEvent e)
        {
            this.OnItemAdded?.Invoke(sender, e);
        }

        internal void RaiseOnOnItemRemoved(object sender, _IDVDEngineXEvents_OnItemRemovedEvent e)
        {
            this.OnItemRemoved?.Invoke(sender, e);
        }

        internal void RaiseOnOnItemRenamed(object sender, _IDVDEngineXEvents_OnItemRenamedEvent e)
        {
            this.OnItemRenamed?.Invoke(sender, e);
        }

        internal void RaiseOnOnItemImagePathChanged(object sender, _IDVDEngineXEvents_OnItemImagePathChangedEvent e)
        {
            this.OnItemImagePathChanged?.Invoke(sender, e);
        }

        internal void RaiseOnOnItemEnum(object sender, _IDVDEngineXEvents_OnItemEnumEvent e)
        {
            this.OnItemEnum?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers may set bReplace and may replace objDataItem, and both are ref parameters of
        /// this callback.
        /// </summary>
        internal void RaiseOnOnItemReplaceFile(object sender, _IDVDEngineXEvents_OnItemReplaceFileEvent e)
        {
            this.OnItemReplaceFile?.Invoke(sender, e);
        }

        internal void RaiseOnOnLayoutReset(object sender, _IDVDEngineXEvents_OnLayoutResetEvent e)
        {
            this.OnLayoutReset?.Invoke(sender, e);
        }

        /// <summary>
        /// The erase events identify the drive by device index, while the other events carry an
        /// image id.
        /// </summary>
        internal void RaiseOnOnEraseStatus(object sender, _IDVDEngineXEvents_OnEraseStatusEvent e)
        {
            this.OnEraseStatus?.Invoke(sender, e);
        }

        internal void RaiseOnOnEraseError(object sender, _IDVDEngineXEvents_OnEraseErrorEvent e)
        {
            this.OnEraseError?.Invoke(sender, e);
        }

        /// <summary>
        /// Setting bCancel is how a handler answers this callback's ref cancel parameter.
        /// </summary>
        internal void RaiseOnOnAVStatus(object sender, _IDVDEngineXEvents_OnAVStatusEvent e)
        {
            this.OnAVStatus?.Invoke(sender, e);
        }
    }
}
