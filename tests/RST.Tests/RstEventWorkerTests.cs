/*
 * Checks that RstEventWorker reads buffered entries from its event source and decodes each one by
 * the event type held in the upper 16 bits of controllerScsiHost. It then raises AnyEvent or
 * CustomEvent with an IRstEventData built by the given factory. It also checks that the worker can
 * be started only once and that Dispose stops it. The entries come from
 * RstServiceStandIn.RaiseEvent.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using RST.Common.Constants.SwMemInPut;
using RST.Event;
using RST.Types;
using RstHsaMwRpcClientInterface;
using Xunit;

namespace RST.Tests
{
    public class RstEventWorkerTests
    {
        static RstEventWorker Open(RstServiceStandIn service) =>
            new RstEventWorker(service, (masks, type) => new RstEventData(masks, type));

        /// <summary>
        /// Fails the test if the task has not finished within five seconds, so a worker that never
        /// stops cannot hang the test run.
        /// </summary>
        static async Task Ends(Task task)
        {
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(5000)));
        }

        [Fact]
        public async Task DecodesEventsByType()
        {
            var service = new RstServiceStandIn(TestFolder.Create());
            var anyEvents = new BlockingCollection<IRstEventData>();
            var customEvents = new BlockingCollection<IRstEventData>();
            var worker = Open(service);
            worker.AnyEvent += (sender, args) => anyEvents.Add(args.EventData);
            worker.CustomEvent += (sender, args) => customEvents.Add(args.EventData);

            // All four entries are queued before the worker starts, so its first wait returns them
            // together. 0x00010003 shifted right by 16 gives type 1.
            service.RaiseEvent(0x00000003, 0x1);     // type 0: a sequential UI event
            service.RaiseEvent(0x00010003, 0x4);     // type 1
            service.RaiseEvent(0x00020003, 0x1);     // type 2: an OEM configuration event
            service.RaiseEvent(0x00050003, 0xFF);    // type 5 is not defined
            var task = worker.StartWorker();

            // The handlers run on the worker's side, so BlockingCollection lets the test wait up
            // to 5000 ms for each one.
            Assert.True(anyEvents.TryTake(out var any, 5000));
            Assert.Equal(RstEventType.SequentialUiEvent, any.EventType);
            Assert.Equal(new[] { RstEvents.ControllerChanged, RstEvents.VolumeChanged }, any.CurrentEvents.OrderBy(x => x));
            Assert.True(customEvents.TryTake(out var custom, 5000));
            Assert.Equal(RstEventType.OemConfigEvent, custom.EventType);
            Assert.Equal(new[] { RstEvents.OemConfigChanged }, custom.CurrentEvents);

            worker.Dispose();
            await Ends(task);
            // From the four entries, exactly one AnyEvent and one CustomEvent were raised. The
            // type 1 and type 5 entries added nothing to these collections.
            Assert.Empty(anyEvents);
            Assert.Empty(customEvents);
        }

        [Fact]
        public async Task RunsOnceUntilDisposed()
        {
            var worker = Open(new RstServiceStandIn(TestFolder.Create()));
            var task = worker.StartWorker();

            // Starting the worker a second time while it runs throws RstDataException and leaves
            // the first task running.
            await Assert.ThrowsAsync<RstDataException>(() => worker.StartWorker());
            Assert.False(task.IsCompleted);

            // Dispose is what ends the task the worker returned.
            worker.Dispose();
            await Ends(task);
        }
    }
}
