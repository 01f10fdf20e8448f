/*
 * Checks that each callback sent into the event multicaster reaches the matching AxDVDEngineX
 * event, with the control as sender and the arguments intact. It also checks that values a handler
 * writes to ref-backed fields come back in the caller's variables. Each handler reports through
 * Seen, which asserts the sender and a value check and counts the call, so a test can compare
 * calls with the number of handlers it expects to run. xUnit builds a new instance per test, so
 * control, sink and count start fresh, and Dispose releases the control afterwards.
 */
namespace AxNMSDVDXLib.Tests
{
    using System;
    using NMSDVDXLib;
    using Xunit;

    /// <summary>
    /// Plays the component's part by calling the sink that CreateSink hands it.
    /// </summary>
    public class AxDVDEngineXTests : IDisposable
    {
        private readonly AxDVDEngineX control = new AxDVDEngineX();

        /// <summary>
        /// Built directly on the control with the same constructor CreateSink uses, so tests drive
        /// callbacks without a connection point.
        /// </summary>
        private readonly _IDVDEngineXEvents sink;

        /// <summary>
        /// Counts Seen calls, so a handler that never runs leaves the count short and fails the
        /// Equal assertion.
        /// </summary>
        private int calls;

        public AxDVDEngineXTests()
        {
            this.sink = new AxDVDEngineXEventMulticaster(this.control);
        }

        public void Dispose()
        {
            this.control.Dispose();
        }

        /// <summary>
        /// valuesMatch folds each handler's whole check into one bool, so a failure names no single
        /// field; Assert.Same proves the sender is this control and not the multicaster.
        /// </summary>
        private void Seen(object sender, bool valuesMatch)
        {
            Assert.Same(this.control, sender);
            Assert.True(valuesMatch);
            this.calls++;
        }

        [Fact]
        public void WriteStatusCancelReachesComponent()
        {
            // !e.bCancel checks that the false given at the call arrives before the handler flips
            // it to true.
            this.control.OnWriteStatus += (s, e) => { this.Seen(s, e.nImageProgress == 40 && e.lTrackTotalBlocks == 9 && !e.bCancel); e.bCancel = true; };
            bool cancel = false;
            this.sink.OnWriteStatus(1, 40, 2, 3, 4, 5, 6, 7, 9, (eWriteStatusCodeX)2, ref cancel);
            Assert.True(cancel);
            Assert.Equal(1, this.calls);
        }

        [Fact]
        public void WriteErrorObjectFromHandlerReachesComponent()
        {
            // Two distinct objects, so Assert.Same can tell the handler's replacement from the
            // original by identity.
            WriteErrorX given = new WriteErrorX(), other = new WriteErrorX();
            this.control.OnWriteError += (s, e) => { this.Seen(s, e.objError == given); e.objError = other; };
            WriteErrorX error = given;
            this.sink.OnWriteError(1, ref error);
            Assert.Same(other, error);
        }

        [Fact]
        public void TrackFileCallbacksReachHandlers()
        {
            FileErrorX given = new FileErrorX(), other = new FileErrorX();
            // The warning handler swaps the error and sets the ignore flag, while the status
            // handler only checks values, so the count reaches 2.
            this.control.OnTrackFileWarning += (s, e) => { this.Seen(s, e.objError == given && e.nTrackNumber == 2); e.objError = other; e.bIgnoreWarning = true; };
            this.control.OnTrackFileStatus += (s, e) => this.Seen(s, e.nTrackNumber == 2 && e.lFileCount == 5 && e.lFileIndex == 3 && e.sFileName == "a.wav");
            FileErrorX error = given;
            bool ignore = false;
            this.sink.OnTrackFileWarning(1, ref error, 2, ref ignore);
            this.sink.OnTrackFileStatus(1, 2, 5, 3, "a.wav");
            Assert.Same(other, error);
            Assert.True(ignore);
            Assert.Equal(2, this.calls);
        }

        [Fact]
        public void VerifyCallbacksReachHandlers()
        {
            DataItemX given = new DataItemX(), other = new DataItemX();
            this.control.OnFileVerifyStart += (s, e) => this.Seen(s, e.lFileCount == 4);
            // 5e9 exceeds int.MaxValue, so this checks that the double fields carry it exactly.
            this.control.OnFileVerify += (s, e) => { this.Seen(s, e.objDataItem == given && e.dFileBytesCompared == 512 && e.dFileBytesTotal == 5e9 && e.lFileIndex == 1); e.objDataItem = other; e.bCancel = true; };
            this.control.OnFileVerifyComplete += (s, e) => this.Seen(s, e.lFileCount == 4 && e.lMatchedFiles == 3);
            DataItemX item = given;
            bool cancel = false;
            this.sink.OnFileVerifyStart(1, 4);
            this.sink.OnFileVerify(1, ref item, 512, 5e9, (eFileVerifyStatusCodeX)1, 1, 4, ref cancel);
            this.sink.OnFileVerifyComplete(1, 4, 3);
            Assert.Same(other, item);
            Assert.True(cancel);
            Assert.Equal(3, this.calls);
        }

        [Fact]
        public void LayoutItemCallbacksReachHandlers()
        {
            DataItemX given = new DataItemX(), other = new DataItemX();
            this.control.OnItemAdded += (s, e) => this.Seen(s, e.objDataItem == given);
            this.control.OnItemRemoved += (s, e) => this.Seen(s, e.objDataItem == given);
            this.control.OnItemRenamed += (s, e) => this.Seen(s, e.objDataItem == given);
            this.control.OnItemImagePathChanged += (s, e) => this.Seen(s, e.objDataItem == given);
            this.control.OnItemEnum += (s, e) => { this.Seen(s, e.objDataItem == given); e.objDataItem = other; };
            // Expects other because OnItemEnum replaced item by ref in the previous call, so the
            // new value carries over to the next callback.
            this.control.OnItemReplaceFile += (s, e) => { this.Seen(s, e.objDataItem == other && e.sNewSourcePath == "new.txt"); e.bReplace = true; };
            this.control.OnLayoutReset += (s, e) => this.Seen(s, e.lImageID == 3);
            DataItemX item = given;
            bool replace = false;
            this.sink.OnItemAdded(3, ref item);
            this.sink.OnItemRemoved(3, ref item);
            this.sink.OnItemRenamed(3, ref item);
            this.sink.OnItemImagePathChanged(3, ref item);
            this.sink.OnItemEnum(3, ref item);
            Assert.Same(other, item);
            this.sink.OnItemReplaceFile(3, ref item, "new.txt", ref replace);
            this.sink.OnLayoutReset(3);
            Assert.True(replace);
            // Seven handlers, each called once.
            Assert.Equal(7, this.calls);
        }

        [Fact]
        public void EraseCallbacksReachHandlers()
        {
            DeviceErrorX given = new DeviceErrorX(), other = new DeviceErrorX();
            this.control.OnEraseStatus += (s, e) => this.Seen(s, e.nDeviceIndex == 2 && e.status == (eEraseStatusCodeX)1 && e.nProgress == 60);
            this.control.OnEraseError += (s, e) => { this.Seen(s, e.nDeviceIndex == 2 && e.objError == given); e.objError = other; };
            DeviceErrorX error = given;
            this.sink.OnEraseStatus(2, (eEraseStatusCodeX)1, 60);
            this.sink.OnEraseError(2, ref error);
            Assert.Same(other, error);
            Assert.Equal(2, this.calls);
        }

        [Fact]
        public void AVStatusCancelReachesComponent()
        {
            // As in the write-status test, the handler sets bCancel, and the assertion below
            // checks that it reached the cancel variable.
            this.control.OnAVStatus += (s, e) => { this.Seen(s, e.sFileName == "b.mpg" && e.nProgress == 70 && e.nTrack == 2); e.bCancel = true; };
            bool cancel = false;
            this.sink.OnAVStatus(1, (eAVStatusCodeX)1, "b.mpg", 70, 2, ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void WithoutHandlerRefValuesComeBackAsGiven()
        {
            // No handler is attached, and ignore starts true, so a true result shows the given
            // value came back rather than the default false.
            FileErrorX given = new FileErrorX(), error = given;
            bool ignore = true;
            this.sink.OnTrackFileWarning(1, ref error, 2, ref ignore);
            Assert.Same(given, error);
            Assert.True(ignore);
        }
    }
}
