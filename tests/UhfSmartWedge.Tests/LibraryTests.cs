/*
 * Exercises the duplicate check's modes and its save on reset through a subclass that records what
 * would be saved. On services joined by Program, it also checks that reported errors reach every
 * listener, that bound settings take effect at once, and that a command fails while no reader is
 * connected.
 */
using System;
using System.Collections.Generic;
using TechnologySolutions.AsciiProtocol;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.ModelViewViewModel;
using TechnologySolutions.Rfid.AsciiProtocol;
using UhfSmartWedge.Services;
using UhfSmartWedge.ViewModels;
using Xunit;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The rules of the program's own libraries that the jobs rest on.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void EachDuplicateModeRemovesItsOwnDuplicates()
        {
            SwitchStateBase trigger = new SwitchStateBase();
            RecordingDuplicateCheck check = new RecordingDuplicateCheck(trigger);

            // With Mode at its default nothing counts as a duplicate, yet each call is still
            // recorded, which is why the first PerTriggerPress check finds "A".
            Assert.False(check.IsDuplicate("A"));
            Assert.False(check.IsDuplicate("A"));

            check.Mode = DuplicateMode.PerTriggerPress;
            Assert.True(check.IsDuplicate("A"));
            // The trigger moving to a press starts a new press for PerTriggerPress, so "A" is new
            // again.
            trigger.State = SwitchState.SinglePerformed;
            Assert.False(check.IsDuplicate("A"));

            check.Mode = DuplicateMode.UntilReset;
            trigger.State = SwitchState.Off;
            trigger.State = SwitchState.Double;
            // UntilReset keeps "A" across both trigger changes; only Reset clears it.
            Assert.True(check.IsDuplicate("A"));
            check.Reset();
            Assert.False(check.IsDuplicate("A"));
            // SaveOnReset is left unset, so Reset clears without calling SaveDuplicateCache.
            Assert.Null(check.Saved);
        }

        [Fact]
        public void ResetSavesTheTimesSeenWhenSetThenClears()
        {
            RecordingDuplicateCheck check = new RecordingDuplicateCheck(new SwitchStateBase()) { Mode = DuplicateMode.UntilReset, SaveOnReset = true };
            check.IsDuplicate("A");
            check.IsDuplicate("A");
            check.IsDuplicate("B");

            check.Reset();

            // Every call, duplicate or not, adds a time to its value's list, so "A" seen twice
            // saves as A:2; the cache is then cleared.
            Assert.Equal(new[] { "A:2", "B:1" }, check.Saved);
            Assert.False(check.IsDuplicate("A"));
        }

        [Fact]
        public void AnErrorReachesEveryListenerOfTheRelay()
        {
            using (Program program = new Program())
            {
                List<string> heard = new List<string>();
                program.Get<IListenFor<ErrorEventArgs>>().Announced += (sender, e) => heard.Add(e.Message);

                program.Get<IErrorHandler>().ReportError("first", null);
                program.Get<IErrorHandler>().ReportError("second", null);

                Assert.Equal(new[] { "first", "second" }, heard);
                // The view model joins what it heard with CRLF, in the order reported.
                Assert.Equal("first\r\nsecond", program.Get<ApplicationErrorViewModel>().Messages);
            }
        }

        [Fact]
        public void ABoundSettingIsFollowedByTheTransformTheDuplicateCheckAndTheReader()
        {
            using (Program program = new Program())
            {
                BarcodeTransform transform = program.Get<BarcodeTransform>();
                FileDuplicateCheck check = (FileDuplicateCheck)program.Get<IDuplicateCheck>();

                // Nothing is saved, so each service must follow the setting as it changes in
                // memory.
                program.Settings.BarcodeDoubleHeader = "changed";
                program.Settings.DuplicateRemovalMode = DuplicateMode.UntilReset;
                program.Settings.ReadAlert = false;

                Assert.Equal("changed", transform.Barcode.DoublePress.Header);
                // The untouched terminator keeps its default, which the Program constructor
                // restores before each test.
                Assert.Equal("{ENTER}", transform.Barcode.DoublePress.Terminator);
                Assert.Equal(DuplicateMode.UntilReset, check.Mode);
                Assert.False(program.Get<IReaderConfiguration>().ReadAlert);
            }
        }

        [Fact]
        public void ACommandIsCancelledWhileTheReaderIsNotInUse()
        {
            using (Program program = new Program())
            {
                AsciiCommandException error = Assert.Throws<AsciiCommandException>(() => program.Get<IReaderCommand>().Execute(new TechnologySolutions.Rfid.AsciiProtocol.Commands.BarcodeCommand(), true, true));

                Assert.Contains(".bc", error.Message);
            }
        }

        private class RecordingDuplicateCheck : DuplicateCheck
        {
            public RecordingDuplicateCheck(ISwitchState switchState)
                : base(switchState)
            {
            }

            public List<string> Saved { get; private set; }

            /// <summary>
            /// Records each value with its count instead of writing the cache anywhere, so tests
            /// can read what Reset would save; Saved stays null until this runs.
            /// </summary>
            protected override void SaveDuplicateCache(IDictionary<string, IList<DateTime>> cache)
            {
                Saved = new List<string>();
                foreach (KeyValuePair<string, IList<DateTime>> item in cache)
                {
                    Saved.Add(item.Key + ":" + item.Value.Count);
                }
            }
        }
    }
}
