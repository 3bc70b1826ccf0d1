/*
 * Drives frmMain and its playback and timing helpers through private members via Priv, against one
 * stub service shared by every test of the class. Most tests start from Open, which locks and
 * shows creative 5001. They then steer playback with hotkeys and single timer ticks, and check the
 * position by reading the played-seconds and current-time boxes. The lock on 5001 persists in the
 * shared service, so tests that open it also release it before finishing. Other tests build the
 * no-proxy playback, the timing class, the error menu, the copy hotkey and the closing handler
 * directly.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WEBPLAYERLib;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Playback, productivity timing and the deadman prompt, Get Last Error, the header copy and exit.
    /// </summary>
    public class PlaybackTimingExitTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// Shared by all tests in this class, so locks and stored state left by one test carry over
        /// to the next.
        /// </summary>
        private readonly ServiceFixture _service;

        public PlaybackTimingExitTests(ServiceFixture service)
        {
            _service = service;
        }

        /// <summary>Titling tier 1 as admin with 5001 (WXYZ-FM, 11:09:45 to 11:10:15) locked and shown, as the start menu leaves it.</summary>
        private MainHarness Open()
        {
            var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1, 1);
            // Initialize(false, 0, ...) starts ordinary processing rather than a search, and
            // GetNextCreativeToProcess(false) takes the next creative, which must be 5001 for the
            // times and fields the tests check.
            Assert.True(h.Creatives.Initialize(false, 0, h.Timing));
            Assert.True(h.Creatives.GetNextCreativeToProcess(false));
            Assert.Equal(5001, h.Creatives.MetaTitleID);
            Priv.Call(h.Main, "DisplayMetaTitleIDData");
            return h;
        }

        private static bool StartPlaying(MainHarness h)
        {
            // StartPlaying takes one argument; the null is wrapped in an array so it arrives as
            // that single argument.
            return (bool)Priv.Call(h.Main, "StartPlaying", new object[] { null });
        }

        /// <summary>A hotkey of the entry form, as frmMain receives it.</summary>
        private static void Key(MainHarness h, bool pause = false, bool cont = false, bool home = false, bool end = false, int move = 0, bool before = false, bool after = false)
        {
            // Arguments go positionally in the handler's order: pause, continue, home, end, a move
            // in seconds (negative moves back), before and after.
            Priv.Call(h.Main, "myForm_eAudioPlayback", pause, cont, home, end, move, before, after);
        }

        /// <summary>One tick of frmMain's one-second timer; returns the "played" field.</summary>
        private static string Tick(MainHarness h)
        {
            // The tick refreshes txtPlayed and txtCurrent from the player, so reading right after
            // it gives the position in whole seconds from the airing start.
            Priv.Click(h.Main, "timer1_Tick");
            return Priv.Get<TextBox>(h.Main, "txtPlayed").Text;
        }

        private static AirCheckWebPlayer Player(MainHarness h)
        {
            // Reaches the player inside frmMain's playback object, so tests can read Paused and
            // set When and Paused directly.
            return Priv.Get<AirCheckWebPlayer>(Priv.Get<object>(h.Main, "_playback"), "_player");
        }

        [Fact]
        public void OpeningACreativePlaysFromTheAiringStartAndTheTimerShowsCurrentAndPlayed()
        {
            using (var h = Open())
            {
                // Set before StartPlaying, which passes the setting on to the player.
                Priv.Get<CheckBox>(h.Main, "chkUseVideoStoryboard").Checked = true;
                Assert.True(StartPlaying(h));
                Assert.True(Player(h).UseVideoStoryboard);
                // Right after starting, played is 0 and current equals the airing start, so
                // playback begins at the airing's first second.
                Assert.Equal("0", Tick(h));
                Assert.Equal(new DateTime(2024, 4, 1, 11, 9, 45).ToString(), Priv.Get<TextBox>(h.Main, "txtCurrent").Text);
                // Slightly over a second of wall time makes the next tick read 1: while playing,
                // played seconds follow real time.
                Thread.Sleep(1100);
                Assert.Equal("1", Tick(h));

                Priv.Call(h.Main, "StopPlaying");
                var playback = Priv.Get<object>(h.Main, "_playback");
                Assert.False((bool)playback.GetType().GetProperty("PlayingOrPaused").GetValue(playback));
                Assert.Equal("", Priv.Get<TextBox>(h.Main, "txtPlayed").Text);
                // Releases 5001 so later tests in the class can lock it again.
                h.Creatives.UnlockMetaTitleID();
            }
        }

        [Fact]
        public void HotkeysMoveInsideTheAiringPauseAndContinue()
        {
            using (var h = Open())
            {
                Assert.True(StartPlaying(h));
                // The airing lasts 30 seconds, so positions stay within 0 to 30: +3 gives 3, +15
                // gives 18, and -3 gives 15.
                Key(h, move: 3);
                Assert.Equal("3", Tick(h));
                Key(h, move: 15);
                Assert.Equal("18", Tick(h));
                Key(h, move: -3);
                Assert.Equal("15", Tick(h));
                Key(h, pause: true);
                Assert.True(Player(h).Paused);
                Key(h, cont: true);
                Assert.False(Player(h).Paused);
                // Moves stop at the airing's edges and leave playback paused there.
                Key(h, move: -30);
                // From 15, -30 would give -15, so it stops at 0.
                Assert.Equal("0", Tick(h));
                Assert.True(Player(h).Paused);
                Key(h, move: 30);
                // From 0, +30 lands exactly on the end, 30.
                Assert.Equal("30", Tick(h));
                Assert.True(Player(h).Paused);
                Key(h, end: true);
                // End puts the point at 25, five seconds before the airing's end; -15 from there
                // gives 10, and Home returns to 0.
                Assert.Equal("25", Tick(h));
                Key(h, move: -15);
                Assert.Equal("10", Tick(h));
                Key(h, home: true);
                Assert.Equal("0", Tick(h));
                h.Creatives.UnlockMetaTitleID();
            }
        }

        [Fact]
        public void BeforeAndAfterTheAiringWidenTheRegionByAnHourUntilAMoveBackInside()
        {
            using (var h = Open())
            {
                Assert.True(StartPlaying(h));
                // Before puts the point ahead of the airing, and current shows five seconds before
                // the airing start.
                Key(h, before: true);
                Tick(h);
                Assert.Equal(new DateTime(2024, 4, 1, 11, 9, 40).ToString(), Priv.Get<TextBox>(h.Main, "txtCurrent").Text);
                // The region now starts an hour before the airing, so -4000 stops at -3600.
                Key(h, move: -4000);
                Assert.Equal("-3600", Tick(h));
                // After moves the point to 25, the same spot as End.
                Key(h, after: true);
                Assert.Equal("25", Tick(h));
                // In place of waiting an hour: the player keeps to its region, which now ends an hour after the airing.
                Player(h).When = new DateTime(2024, 4, 1, 13, 0, 0);
                // The region end lies an hour past the 30-second airing: 30 + 3600 = 3630, where
                // the player stops and pauses.
                Assert.Equal("3630", Tick(h));
                Assert.True(Player(h).Paused);
                // A move while the play point is inside the airing rebuilds the region as the airing alone.
                Key(h, after: true);
                // From 25, +60 would give 85, but the rebuilt region is the airing alone, so the
                // move stops at 30.
                Key(h, move: 60);
                Assert.Equal("30", Tick(h));
                h.Creatives.UnlockMetaTitleID();
            }
        }

        [Fact]
        public void TheRegionEndPausesAndContinueStartsOverFromTheAiringStart()
        {
            using (var h = Open())
            {
                Assert.True(StartPlaying(h));
                Key(h, end: true);
                // The clock is put at the airing end and unpaused, so the next tick finds the
                // point at the region end.
                Player(h).When = new DateTime(2024, 4, 1, 11, 10, 15);
                Player(h).Paused = false;
                Tick(h);
                Assert.True(Player(h).Paused);
                // Continue from the region end restarts at 0 and plays on.
                Key(h, cont: true);
                Assert.Equal("0", Tick(h));
                Assert.False(Player(h).Paused);
                h.Creatives.UnlockMetaTitleID();
            }
        }

        [Fact]
        public void NoProxyStartsThePlayerOnTheTitlesFileAndStopKillsIt()
        {
            // The trailing separator matters: the playback joins the folder and file name
            // directly, as the expected path dir + name shows.
            string dir = Path.Combine(Path.GetTempPath(), "noproxy-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            string player = dir + "player.sh";
            // The script writes its first argument to player.sh.args, then sleeps for a minute so
            // the process stays alive until StopPlayback ends it.
            File.WriteAllText(player, "#!/bin/sh\necho \"$1\" > \"$0.args\"\nexec sleep 60\n");
            // The script must be executable before the playback can launch it.
            Process.Start("chmod", "+x " + player).WaitForExit();
            try
            {
                // The playback type is found by name and constructed by reflection with a flag,
                // the media folder and the player path.
                var type = typeof(frmMain).Assembly.GetType("CreativeAttributesDiscovery.clsAirplayPlayback");
                var playback = Activator.CreateInstance(type, false, dir, player);
                // Each tuple holds a meta title id, the video flag and the expected file: video
                // picks .avi, otherwise .wav.
                foreach (var title in new[] { Tuple.Create(5002, true, "5002.avi"), Tuple.Create(5001, false, "5001.wav") })
                {
                    // The sixth argument of StartPlayback is the tuple's video flag.
                    Assert.True((bool)type.GetMethod("StartPlayback").Invoke(playback, new object[] { title.Item1, "", 0, DateTime.Now, DateTime.Now, title.Item2, false }));
                    var process = Priv.Get<Process>(playback, "_noProxyProcess");
                    // Polls up to 50 times at 100 ms, about five seconds, for the script to write
                    // its argument.
                    for (int i = 0; i < 50 && !File.Exists(player + ".args"); i++)
                    {
                        Thread.Sleep(100);
                    }
                    Assert.Equal(dir + title.Item3, File.ReadAllText(player + ".args").Trim());
                    Assert.False(process.HasExited);
                    type.GetMethod("StopPlayback").Invoke(playback, null);
                    // StopPlayback must end the still-running process within five seconds.
                    Assert.True(process.WaitForExit(5000));
                    // Deleted so that the next title's poll waits for its own argument file.
                    File.Delete(player + ".args");
                }
            }
            finally
            {
                // Removes the script and its folder even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void NoProxySetupNeedsTheOfflineFolderAndEndsItWithASeparator()
        {
            var settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only; clearing the non-public IsReadOnly flag on its base
            // collection lets the test set entries for frmMain's constructor to read.
            typeof(System.Collections.Specialized.NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            try
            {
                Boxes.Reset();
                // A whitespace-only folder counts as unset: frmMain shows one message, sets
                // _shutdown and creates no playback.
                settings.Set("OfflineAudioFiles", " ");
                using (var main = new frmMain(false))
                {
                    Assert.Contains("OfflineAudioFiles AppSettings entry must be set", Boxes.Shown.Single());
                    Assert.True(Priv.Get<bool>(main, "_shutdown"));
                    Assert.Null(Priv.Get<object>(main, "_playback"));
                }
                // Given without a trailing separator, the folder comes back in the playback with
                // '/' appended.
                settings.Set("OfflineAudioFiles", "stubs/OfflineAudioFiles");
                settings.Set("NoProxyMediaPlayer", "ffplay");
                using (var main = new frmMain(false))
                {
                    var playback = Priv.Get<object>(main, "_playback");
                    Assert.Equal("stubs/OfflineAudioFiles/", Priv.Get<string>(playback, "_offlineAudioFiles"));
                    Assert.Equal("ffplay", Priv.Get<string>(playback, "_noProxyMediaPlayer"));
                    Assert.False(Priv.Get<CheckBox>(main, "chkUseVideoStoryboard").Enabled);
                }
            }
            finally
            {
                // Removed so that later tests read no leftover entries.
                settings.Remove("OfflineAudioFiles");
                settings.Remove("NoProxyMediaPlayer");
            }
        }

        [Fact]
        public void TimingCountsToolAndTitleSecondsAndStopsAtTheDeadmanPrompt()
        {
            Boxes.Reset();
            var timing = new clsProductivityTiming(null);
            timing.ToolSessionStart();
            // One tick before the title session starts counts for the tool only.
            timing.TimerTick();
            timing.MetaTitleSessionStart();
            for (int i = 0; i < 59; i++)
            {
                timing.TimerTick();
            }
            // Activity restarts the idle count, so the 60 ticks after it show no prompt.
            timing.MouseKeyboardActivity();
            for (int i = 0; i < 60; i++)
            {
                timing.TimerTick();
            }
            Assert.Empty(Boxes.Shown);
            // The ignored tick shows no prompt but still counts for the title; without it the
            // title would end at 120, not 121.
            timing.IgnoreDeadmanTimer(true);
            timing.TimerTick();
            timing.IgnoreDeadmanTimer(false);
            // The 61st idle tick brings the prompt.
            timing.TimerTick();
            Assert.Equal("Press OK to continue.", Boxes.Shown.Single());
            // A tick after the prompt adds nothing to the title: 59 + 60 + 1 + 1 = 121, the last
            // of these being the prompting tick.
            timing.TimerTick();
            Assert.Equal(121, timing.MetaTitleSessionEnd());
            // The tool count was 122 at the prompt, and the two later ticks add one between them,
            // giving 123.
            timing.TimerTick();
            Assert.Equal(123, timing.ToolSessionEnd());
        }

        [Fact]
        public void AfterTheDeadmanPromptAGoneLockClosesTheEntryForm()
        {
            using (var h = Open())
            {
                var role = Priv.Get<eUserRole>(h.Main, "_userRole");
                var entry = new frmAutomotive(1, h.FormChoices, h.Creatives, eSessionMode.Titling, h.User, false, false, true, role, h.WS, h.Main);
                // Registers the entry form as frmMain's open one, so the deadman handling has a
                // form to close.
                Priv.Set(h.Main, "_automotive", entry);
                Boxes.Reset();
                // Continuing while the lock is still held shows nothing and keeps frmMain running.
                Priv.Call(h.Main, "_prodTiming_eContinueAfterDeadman");
                Assert.Empty(Boxes.Shown);
                Assert.False(Priv.Get<bool>(h.Main, "_shutdown"));

                // Another user releases 5001, so frmMain's lock on it is gone.
                _service.Login("verifier", "verifier").CAD_UnlockMetaTitleID(5001);
                // 61 idle ticks bring the prompt again; after it, the lost lock leads to the
                // re-login message and shutdown.
                for (int i = 0; i <= 60; i++)
                {
                    h.Timing.TimerTick();
                }
                Assert.Equal(new[] { "Press OK to continue.", "You have been idle for more than one hour. Please re-login to resume processing." }, Boxes.Shown);
                Assert.True(Priv.Get<bool>(h.Main, "_shutdown"));
                // The entry form was built here, so the test disposes it.
                entry.Dispose();
            }
        }

        [Fact]
        public void GetLastErrorShowsTheLastServiceErrorOrThatThereIsNone()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1))
            {
                // Clears the last error, so the menu has nothing to report.
                h.WS.SetLastError("");
                Boxes.Reset();
                Priv.Click(h.Main, "migetLastErrorToolStripMenuItem_Click");
                Assert.Equal("No error is found", Boxes.Shown.Single());

                // A separate wrapper aimed where no service answers, so its CAD_Logout(7) fails.
                var down = new clsWebService("admin", "admin", "http://127.0.0.1:1/", true);
                Assert.ThrowsAny<Exception>(() => down.CAD_Logout(7));
                Boxes.Reset();
                Priv.Click(h.Main, "migetLastErrorToolStripMenuItem_Click");
                // frmMain reports the other wrapper's failed call, so the last error is shared
                // between wrapper instances; the text names the call and its arguments.
                Assert.StartsWith("Error: clsWebService.CAD_Logout()\ntoolSessionID 0\nworkSeconds 7\n", Boxes.Shown.Single());
            }
        }

        [Fact]
        public void CtrlCCopiesTheHeaderFields()
        {
            using (var h = Open())
            {
                var msg = new Message();
                // True means frmMain handled Ctrl+C itself instead of passing it on.
                Assert.True((bool)Priv.Call(h.Main, "ProcessCmdKey", msg, Keys.Control | Keys.C));
                // One "name: value" line per header field, joined by newlines; duration 30 is the
                // seconds from start to end time.
                Assert.Equal("meta_title_id: 5001\naircheck_id: 50011\naccount: Ford F-150\nparent: Ford Motor Co\nclass: Automotive Manufacturers\n" +
                    "station: WXYZ-FM\nstart_time: 2024-04-01 11:09:45\nend_time: 2024-04-01 11:10:15\nduration: 30", Clipboard.GetText());
                h.Creatives.UnlockMetaTitleID();
            }
        }

        [Fact]
        public void ClosingUnlocksTheCreativeStopsThePlayerAndLogsOutWithTheSessionSeconds()
        {
            using (var h = Open())
            {
                Assert.True(StartPlaying(h));
                // Started so that closing has a running timer to stop.
                Priv.Get<System.Windows.Forms.Timer>(h.Main, "timer1").Start();
                for (int i = 0; i < 3; i++)
                {
                    // Three tool seconds for the logout to report.
                    h.Timing.TimerTick();
                }
                Priv.Call(h.Main, "frmMain_FormClosing", h.Main, new FormClosingEventArgs(CloseReason.UserClosing, false));
                // Closing clears and unlocks the creative, and _toolSessionID 0 shows that the
                // wrapper logged out.
                Assert.Equal(0, h.Creatives.MetaTitleID);
                Assert.False(h.WS.CAD_IsStillLocked(5001));
                Assert.Equal(0, Priv.Get<int>(h.WS, "_toolSessionID"));
                Assert.True(Player(h).Paused);
                Assert.False(Priv.Get<System.Windows.Forms.Timer>(h.Main, "timer1").Enabled);
                // A tick after closing adds nothing, so the tool count stays at 3.
                h.Timing.TimerTick();
                Assert.Equal(3, h.Timing.ToolSessionEnd());
            }
        }
    }
}
