/*
 * Runs each part of the library once, in order, and prints what comes back. It checks access to
 * the service and prints its version and features, then reads the controller, disk and volume
 * lists and the volatile volume status. It then sends one rename command and shows what the
 * service recorded, and finally waits for one event. Every service object is built on the same
 * folder. The rename command and the event worker share one instance, so the recorded action and
 * the raised event can be read back from it. The exit code is 0 on success and 1 when an
 * RstDataException is caught.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RST.Actions;
using RST.Data;
using RST.Data.SessionData;
using RST.Data.VolatileData;
using RST.Event;
using RST.Types;
using RstHsaMwRpcClientInterface;

namespace RstExample
{
    /// <summary>
    /// Uses each job of the library once, against the service stand-in on a folder of JSON.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // The first argument picks the folder; without one, "data" under the application's
            // base directory is used.
            string folder = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "data");
            try
            {
                // Only RstDataException is caught below, so any other exception from these calls
                // ends the program unhandled.
                var server = new RstServerData(new RstServiceStandIn(folder));
                server.ServerConnectionCheck();
                Console.WriteLine($"Service {server.GetServerVersion()}, features: {string.Join(", ", server.GetServerFeatures())}");

                // RstData gets a factory instead of a service, so it can create service objects
                // itself; the using block disposes it when the block ends.
                using (var data = new RstData(() => new RstServiceStandIn(folder), new DataListFactory()))
                {
                    foreach (var controller in data.ControllerList)
                        Console.WriteLine($"Controller {controller.Id}: {controller.Name}, {controller.ControllerType}, RAID levels: {string.Join(", ", controller.SupportedRaidLevel)}");
                    foreach (var disk in data.DiskList)
                        Console.WriteLine($"Disk {disk.Id}: {disk.Model} {disk.SerialNumber}, {disk.TotalSize} bytes, {disk.State}, {disk.Usage}");
                    foreach (var volume in data.VolumeList)
                        Console.WriteLine($"Volume {volume.Id}: {volume.Name}, {volume.RaidLevel}, {volume.State}");

                    var volatileData = new RstVolatileData(() => new RstServiceStandIn(folder), new DataListFactory());
                    foreach (var volume in volatileData.VolumeVolatileList)
                        Console.WriteLine($"Volume {volume.Id} now: {volume.State}, progress {volume.MigrationProgress}%");

                    // This instance is kept in a local because the same object is needed later to
                    // read Actions and to call RaiseEvent.
                    var service = new RstServiceStandIn(folder);
                    // The result code is printed as eight hex digits, so a result of 0 shows as
                    // 0x00000000.
                    uint result = new RstActions(service).VolumeRename(3, "Archive");
                    // This takes the first recorded entry and splits it into the action id and its
                    // JSON input text.
                    var (actionId, input) = service.Actions[0];
                    // Parsing and writing the JSON back with Formatting.None prints the input on
                    // one line, whatever its layout in the recorded text.
                    Console.WriteLine($"VolumeRename: result 0x{result:X8}; the service received action {actionId} {JObject.Parse(input).ToString(Newtonsoft.Json.Formatting.None)}");

                    // The lambda is how the worker turns the raw masks and event type into
                    // IRstEventData.
                    using (var worker = new RstEventWorker(service, (masks, type) => new RstEventData(masks, type)))
                    {
                        // The task completion source carries the first event from the handler to
                        // this thread; TrySetResult keeps any later events from throwing.
                        var received = new TaskCompletionSource<IRstEventData>();
                        worker.AnyEvent += (sender, e) => received.TrySetResult(e.EventData);
                        // The handler is attached before the worker starts, so an event raised
                        // right after the start is not missed.
                        worker.StartWorker();
                        // The mask 0x6 holds bits 0x2 and 0x4, which RstEvents assigns to
                        // DiskChanged and VolumeChanged under SequentialUiEvent.
                        service.RaiseEvent(0, 0x6);
                        // The wait gives up after 5000 ms and returns false, which leads to the
                        // "No event arrived" line.
                        if (received.Task.Wait(5000))
                            Console.WriteLine($"Event {received.Task.Result.EventType}: {string.Join(", ", received.Task.Result.CurrentEvents)}");
                        else
                            Console.WriteLine("No event arrived");
                    }
                }
                return 0;
            }
            catch (RstDataException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
