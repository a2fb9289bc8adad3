/*
 * Exercises the main module's link to the device. It covers enabling, connecting and readiness, an
 * address typed at run time, and standby, wake-up and reboot. It also covers showing and clearing
 * messages and retrying after a failed or lost connection. The last test starts a second program
 * as its own process and checks that its licence is refused. DeviceRig's Dispose disables main and
 * waits for CONNECTED 0, but the VC test's rig has no program lines, so its Dispose only stops the
 * Device.
 */
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Tests
{
    /// <summary>MIDRA_MAIN and MIDRA_MAIN_VC with the library and the device stand-in.</summary>
    [Collection("device")]
    public class MainTests
    {
        const string Main = "main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1 MACADDRESS=00:00:00:00:00:00";

        [Fact]
        public async Task EnablingConnectsReadiesAndShowsTheDeviceThenDisablingDisconnects()
        {
            // The using block disposes the rig after the explicit disable below, so Dispose
            // disables again and still waits for CONNECTED to be 0.
            using (var rig = new DeviceRig(Main))
            {
                await rig.Connect();
                var panel = rig.Panel;
                Assert.Equal("1", panel.Value("main", "CONNECTED"));
                panel.Expect("main", "DEVICEISON", "1");
                panel.Expect("main", "UPDATERVERSION", "1.2.3");
                panel.Expect("main", "WEBAPPVERSION", "4.5.6");
                panel.Expect("main", "DEVICEMACADDRESS", "00:11:22:33:44:55");
                panel.Expect("main", "DEVICESERIALNB", "MIDRA-0001");
                panel.Expect("main", "INITPROGRESS_FB", "100");
                Assert.Equal("0", panel.Value("main", "INITIALIZING_FB"));

                // Disabling drops CONNECTED first, then DEVICEREADY within the shorter wait, and
                // DEVICEISON reads 0 right after.
                await panel.Do("main ENABLEMODULE 0");
                panel.Expect("main", "CONNECTED", "0");
                panel.Expect("main", "DEVICEREADY", "0", 3);
                Assert.Equal("0", panel.Value("main", "DEVICEISON"));
            }
        }

        [Fact]
        public async Task AnAddressTypedAtRunTimeConnectsAndAShortOneIsIgnored()
        {
            // No address is configured, so the module has nothing to connect to until one is
            // typed.
            using var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS= MACADDRESS=");
            var panel = rig.Panel;
            // The short value abc is ignored: after the half-second pause CONNECTED is still 0 and
            // the Device has received nothing at all.
            await panel.Do("main ENABLEMODULE 1", "main EXTERNIPADDRESS abc");
            Thread.Sleep(500);
            Assert.Equal("0", panel.Value("main", "CONNECTED"));
            Assert.Empty(rig.Received);

            // A full address typed at run time connects without enabling the module again.
            await panel.Do("main EXTERNIPADDRESS 127.0.0.1");
            panel.Expect("main", "CONNECTED", "1");
            panel.Expect("main", "DEVICEREADY", "1");
        }

        [Fact]
        public async Task StandbyWakeUpAndRebootReachTheDeviceWhichReportsItsState()
        {
            using var rig = new DeviceRig(Main);
            await rig.Connect();
            var panel = rig.Panel;
            panel.Expect("main", "DEVICEISON", "1");

            // Standby and wake-up are string values on the same xRequest path, while reboot sends
            // false and then true on xReboot.
            await panel.Do("main SHUTDOWN 1", "main WAKEUP 1", "main REBOOT 1");
            rig.ExpectSent("DeviceObject/system/shutdown/standby/control/@props/xRequest", "\"STANDBY\"");
            rig.ExpectSent("DeviceObject/system/shutdown/standby/control/@props/xRequest", "\"WAKE_UP\"");
            rig.ExpectSent("DeviceObject/system/shutdown/@props/xReboot", "false");
            rig.ExpectSent("DeviceObject/system/shutdown/@props/xReboot", "true");
            // The first received line with value false must come before the first with value true,
            // so the reboot's false goes out ahead of its true.
            var order = rig.Received.ToList();
            Assert.True(order.FindIndex(m => m.Contains("\"value\":false")) < order.FindIndex(m => m.Contains("\"value\":true")));

            // isStandbyOn true turns DEVICEISON to 0, and false turns it back to 1.
            rig.Device.Set("DeviceObject/system/shutdown/standby/status/@props/isStandbyOn", "true");
            panel.Expect("main", "DEVICEISON", "0");
            rig.Device.Set("DeviceObject/system/shutdown/standby/status/@props/isStandbyOn", "false");
            panel.Expect("main", "DEVICEISON", "1");
        }

        [Fact]
        public async Task ADeviceErrorIsShownThenClearedAfterNineSeconds()
        {
            // Without the updater and webRcs version paths, the reads of them fail and main shows
            // the unknown path error as MESSAGE.
            using var rig = DeviceRig.Lacking(new[] { "DeviceObject/system/version/@props/updater", "DeviceObject/system/version/@props/webRcs" }, Main);
            await rig.Connect();
            var panel = rig.Panel;
            panel.Expect("main", "MESSAGE", "ANALOGWAY-ERROR. Msg:unknown path");
            // After 8 s the message is still shown and it is gone within 2 more, which brackets a
            // clear at about nine seconds.
            Thread.Sleep(8000);
            Assert.Equal("ANALOGWAY-ERROR. Msg:unknown path", panel.Value("main", "MESSAGE"));
            panel.Expect("main", "MESSAGE", "", 2);
        }

        [Fact]
        public async Task AModuleMessageIsShownThenClearedAfterNineSeconds()
        {
            using var rig = new DeviceRig(Main, "audio MIDRA_AUDIO_V1_2");
            await rig.Connect();
            var panel = rig.Panel;
            // The audio module refuses route code 105, and its message is shown on main with the
            // same nine-second clear.
            await panel.Do("audio VIDEO_OUT_3_ROUTE_CMD 105");
            panel.Expect("main", "MESSAGE", "Audio source not handled. please select a valid audio source.");
            Thread.Sleep(8000);
            Assert.Equal("Audio source not handled. please select a valid audio source.", panel.Value("main", "MESSAGE"));
            panel.Expect("main", "MESSAGE", "", 2);
        }

        [Fact]
        public async Task AFailedConnectionIsShownAndRetriedEveryTenSeconds()
        {
            using var rig = new DeviceRig(Main);
            // The Device is stopped before enabling, so the first connection attempt fails.
            rig.Device.Dispose();
            var panel = rig.Panel;
            // The command is not awaited, so the test can watch the failure message while the
            // module keeps retrying.
            Task retrying = panel.Loader.Command("main ENABLEMODULE 1");
            panel.Expect("main", "MESSAGE", "AnalogwayMain-WARN: Could not connect to 127.0.0.1");
            Assert.Equal("0", panel.Value("main", "CONNECTED"));

            // With the Device back, the longer wait given here covers one ten-second retry.
            rig.StartDevice();
            panel.Expect("main", "CONNECTED", "1", 12);
            panel.Expect("main", "DEVICEREADY", "1");
            // Awaiting the enable command last lets any error it raised fail the test.
            await retrying;
        }

        [Fact]
        public async Task ALostLinkIsReportedThenReconnected()
        {
            using var rig = new DeviceRig(Main);
            await rig.Connect();
            var panel = rig.Panel;
            // Stopping the Device under a live link must drop CONNECTED to 0.
            rig.Device.Dispose();
            panel.Expect("main", "CONNECTED", "0");
            rig.StartDevice();
            // On reconnection DEVICEREADY is reset to 0 first, then CONNECTED returns and
            // readiness follows.
            panel.Expect("main", "DEVICEREADY", "0", 3);
            panel.Expect("main", "CONNECTED", "1", 3);
            panel.Expect("main", "DEVICEREADY", "1", 8);
        }

        [Fact]
        public void MainVcConnectsButItsLicenceIsRefusedAndItNeverBecomesReady()
        {
            // With no program lines, this rig only runs the Device; the VC program is started
            // separately below.
            using var rig = new DeviceRig();
            var printed = new ConcurrentQueue<string>();
            // Runs example.dll with program-vc.txt from the test output folder and collects its
            // standard output line by line into printed.
            var start = new ProcessStartInfo("dotnet", "example.dll program-vc.txt")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using Process program = Process.Start(start);
            program.OutputDataReceived += (_, line) => { if (line.Data != null) printed.Enqueue(line.Data); };
            program.BeginOutputReadLine();
            try
            {
                program.StandardInput.WriteLine("main ENABLEMODULE 1");
                DateTime end = DateTime.UtcNow.AddSeconds(15);
                // Polls for up to 15 s for the licence refusal line; CONNECTED must already have
                // been printed by then.
                while (!printed.Contains("main MESSAGE = User license refused: it cannot be validated") && DateTime.UtcNow < end)
                    Thread.Sleep(50);
                Assert.Contains("main CONNECTED = 1", printed);
                Assert.Contains("main MESSAGE = User license refused: it cannot be validated", printed);
                // Seven more seconds without DEVICEREADY or any ready path reaching the Device
                // show that the refusal blocks readiness rather than delaying it.
                Thread.Sleep(7000);
                Assert.DoesNotContain("main DEVICEREADY = 1", printed);
                Assert.DoesNotContain(rig.Received, m => m.Contains("@props/ready"));
            }
            finally
            {
                // Killing the process in finally stops it even when an assert fails.
                program.Kill();
            }
        }
    }
}
