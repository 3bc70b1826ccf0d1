/*
 * Drives playback of one recorded airplay in one of two modes, chosen at construction. With the
 * proxy, a web player streams a time window from a field recorder. The current region (start, end,
 * whole-second length, and which side of the airplay it covers) decides how far the seek, step,
 * home and end methods can reach. Every region change goes through StartPlaybackForStoredRegion,
 * which reloads the source and seeks. Without the proxy, a local media player process is launched
 * on an offline file and later asked to close. Callers begin with StartPlayback, then poll
 * TimerCall to learn the play point and to pause at the region end.
 */
using System;
using WEBPLAYERLib;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    class clsAirplayPlayback
    {
        /// <summary>
        /// Web player whose When property is the current play time and whose Paused property is its
        /// pause state; the proxy-mode methods seek and test position only through these two.
        /// </summary>
        private AirCheckWebPlayer _player;
        /// <summary>
        /// True from the first region load until StopPlayback; pausing or reaching the region end
        /// leaves it true. Only region loads set it, and with _useProxy false nothing loads a
        /// region, so it stays false in that mode.
        /// </summary>
        private bool _playing;
        private string _fieldRecorderAddress;
        private int _stationID;
        private DateTime _airplayStartTime;
        private DateTime _airplayEndTime;
        /// <summary>
        /// Whole seconds from airplay start to end, truncated; fractional steps are scaled by this
        /// length, never by the region length.
        /// </summary>
        private int _airplayDuration;
        /// <summary>
        /// Window currently handed to the player: the airplay alone, or the airplay extended by
        /// MINUTES_OUTSIDE_AIRPLAY before or after it. Every seek is clamped to this window.
        /// </summary>
        private DateTime _startCurrentRegion;
        private DateTime _endCurrentRegion;
        /// <summary>
        /// Whole-second length of the window, used as the upper clamp when stepping ahead; for a
        /// 30.4 s airplay it is 30.
        /// </summary>
        private int _regionDuration;
        private bool _useVideoStoryboard;
        /// <summary>
        /// Which window is loaded; any value other than InAirplay lets MovePlaypoint snap back to
        /// the airplay window when the play point lies inside the airplay.
        /// </summary>
        private ePlaybackRegion _playbackRegion;
        private bool _useProxy;
        private string _offlineAudioFiles;
        /// <summary>
        /// Handle to the launched local player, kept so StopPlayback can ask it to close; null when
        /// nothing was launched or after stopping.
        /// </summary>
        private System.Diagnostics.Process _noProxyProcess;
        private string _noProxyMediaPlayer;

        /// <summary>
        /// Lead-in in seconds, used by GoEnd and MoveAheadPastAirplay to start just before the
        /// airplay end.
        /// </summary>
        private const double SECONDS_BEFORE_END = 5.0;
        /// <summary>
        /// Lead-in in seconds, used by MoveBackBeforeAirplay to start just before the airplay
        /// begins.
        /// </summary>
        private const double SECONDS_BEFORE_START = 5.0;
        /// <summary>
        /// How far the before and after windows reach beyond the airplay. Example: an airplay from
        /// 10:00:00 to 10:00:30 gives a before window of 09:00:00 to 10:00:30, 3630 seconds long.
        /// </summary>
        private const double MINUTES_OUTSIDE_AIRPLAY = 60.0;

        /// <summary>
        /// Stays true while paused, and also after TimerCall pauses at the end, since only
        /// StopPlayback clears _playing.
        /// </summary>
        public bool PlayingOrPaused
        {
            get
            {
                return _playing;
            }
        }

        /// <summary>
        /// True only when a region is loaded, playback is not paused, and the play point is still
        /// before the region end.
        /// </summary>
        public bool Playing
        {
            get
            {
                return _playing && !_player.Paused && !IsEndReached();
            }
        }
        /// <summary>
        /// Like Playing but ignores pause, so a paused position short of the end still counts.
        /// </summary>
        public bool PlayingNotAtEnd
        {
            get
            {
                return _playing && !IsEndReached();
            }
        }

        /// <summary>
        /// The web player is created even in no-proxy mode. offlineAudioFiles is a prefix that file
        /// names are appended to directly.
        /// </summary>
        public clsAirplayPlayback(bool useProxy, string offlineAudioFiles, string noProxyMediaPlayer)
        {
            _player = new AirCheckWebPlayer();
            _playing = false;
            _useProxy = useProxy;
            _offlineAudioFiles = offlineAudioFiles;
            _noProxyMediaPlayer = noProxyMediaPlayer;
        }

        /// <summary>
        /// In proxy mode it handles three cases in order. If nothing is loaded, it stores the
        /// airplay and loads its window. If the region end is reached, it restarts from the airplay
        /// start within whatever window is loaded. If paused, it resumes. Playing mid-region
        /// returns false. The second and third cases ignore the new airplay arguments. Without the
        /// proxy, meta_title_id and hasVideo pick a local file instead.
        /// </summary>
        public bool StartPlayback(int meta_title_id, string fieldRecorderAddress, int stationID, DateTime airplayStartTime, DateTime airplayEndTime, bool hasVideo, bool useVideoStoryboard)
        {
            bool ret = false;

            if (_useProxy)
            {
                if (!_playing)
                {
                    _fieldRecorderAddress = fieldRecorderAddress;
                    _stationID = stationID;
                    _airplayStartTime = airplayStartTime;
                    _airplayEndTime = airplayEndTime;
                    _useVideoStoryboard = useVideoStoryboard;

                    // A fresh start always uses the airplay window itself.
                    _startCurrentRegion = _airplayStartTime;
                    _endCurrentRegion = _airplayEndTime;

                    TimeSpan duration = _airplayEndTime - _airplayStartTime;
                    _airplayDuration = (int)duration.TotalSeconds;
                    _regionDuration = _airplayDuration;

                    _player.UseVideoStoryboard = _useVideoStoryboard;
                    _playbackRegion = ePlaybackRegion.InAirplay;

                    StartPlaybackForStoredRegion(_airplayStartTime);
                    ret = true;
                }
                else if (IsEndReached())
                {
                    // Restarts in the stored region, which may still be a before or after window;
                    // only the play point moves back to the airplay start.
                    StartPlaybackForStoredRegion(_airplayStartTime);
                    ret = true;
                }
                else if (_playing && _player.Paused)
                {
                    _player.Paused = false;
                    ret = true;
                }
            }
            else
            {
                ret = StartPlaybackNoProxy(meta_title_id, hasVideo);
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when a file name was built and the player process was launched.
        /// </summary>
        private bool StartPlaybackNoProxy(int meta_title_id, bool hasVideo)
        {
            bool ret = false;

            string audioFile = GetAudioFile(meta_title_id, hasVideo);

            if (!string.IsNullOrWhiteSpace(audioFile))
            {
                try
                {
                    // The returned process is kept so StopPlayback can close it. Process.Start may
                    // return null when no new process starts, and StopPlayback checks for that.
                    _noProxyProcess = System.Diagnostics.Process.Start(_noProxyMediaPlayer, audioFile);
                    // A launch that throws leaves false, so the caller can report it.
                    ret = true;
                }
                catch (Exception)
                {
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the offline path by plain concatenation, so the prefix must carry its own
        /// trailing separator. Example: id 42 gives prefix + "42.avi" with video and prefix +
        /// "42.wav" without.
        /// </summary>
        private string GetAudioFile(int meta_title_id, bool hasVideo)
        {
            string ret = null;

            if (hasVideo)
            {
                ret = _offlineAudioFiles + string.Format("{0}.avi", meta_title_id);
            }
            else
            {
                ret = _offlineAudioFiles + string.Format("{0}.wav", meta_title_id);
            }

            return ret;
        }

        /// <summary>
        /// Loads the stored window into the player, seeks to startTime inside it, then marks
        /// playback on. The seek happens between pausing and resuming, so playback starts from the
        /// new point. Callers must set the region fields first, because SetPlaySource reads them
        /// here.
        /// </summary>
        private void StartPlaybackForStoredRegion(DateTime startTime)
        {
            _player.SetPlaySource(_fieldRecorderAddress, _stationID, _startCurrentRegion, _regionDuration, "");
            _player.Paused = true;
            _player.When = startTime;
            _player.Paused = false;
            _playing = true;
        }

        /// <summary>
        /// Compares against the region end only, regardless of _playing or pause.
        /// </summary>
        private bool IsEndReached()
        {
            return _player.When >= _endCurrentRegion;
        }

        private bool IsEndReachedPlaying()
        {
            return _playing && (_player.When >= _endCurrentRegion);
        }

        private bool IsEndReachedPlayingNotPaused()
        {
            return _playing && (!_player.Paused && (_player.When >= _endCurrentRegion));
        }

        /// <summary>
        /// In proxy mode it pauses and clears _playing but leaves the source loaded, so the next
        /// StartPlayback takes its first branch and reloads. Otherwise it asks the local player to
        /// close its main window, pumps pending Windows Forms messages, ignores any error and drops
        /// the handle.
        /// </summary>
        public void StopPlayback()
        {
            if (_playing)
            {
                _player.Paused = true;
                _playing = false;
            }
            else
            {
                if (!_useProxy)
                {
                    if (_noProxyProcess != null)
                    {
                        try
                        {
                            _noProxyProcess.CloseMainWindow();
                            // Lets the UI thread process queued messages right after the close
                            // request.
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    _noProxyProcess = null;
                }
            }
        }

        /// <summary>
        /// Does nothing before a region is loaded.
        /// </summary>
        public void PausePlayback()
        {
            if (_playing)
            {
                _player.Paused = true;
            }
        }

        public void ContinuePausedPlayback()
        {
            if (_playing && _player.Paused)
            {
                _player.Paused = false;
            }
        }



        /// <summary>
        /// Meant for periodic polling; returns whether a region was loaded at call time. playPoint
        /// is the player position, and duration is its whole seconds from the airplay start, not
        /// the region start, so it goes negative in the before window. Example: position 09:59:55
        /// with airplay start 10:00:00 gives -5. At or past the region end it pauses and sets
        /// reachedEnd, but _playing stays true. When not playing, the outputs are airplay start, 0
        /// and false.
        /// </summary>
        public bool TimerCall(out DateTime playPoint, out int duration, out bool reachedEnd)
        {
            bool isPlaying = _playing;
            playPoint = _airplayStartTime;
            duration = 0;
            reachedEnd = false;

            if (_playing)
            {
                playPoint = _player.When;
                TimeSpan d = playPoint - _airplayStartTime;
                duration = (int)d.TotalSeconds;
                if  (_player.When >= _endCurrentRegion)
                {
                    _player.Paused = true;
                    reachedEnd = true;
                }
            }

            return isPlaying;
        }

        /// <summary>
        /// Steps by a fraction of the airplay length: a positive value moves ahead, zero or
        /// negative moves back. Returns whether playback is running afterwards, and false outside
        /// proxy mode.
        /// </summary>
        public bool MovePlaypoint(double durationFraction)
        {
            bool playing = false;

            if (_useProxy)
            {
                // If an outer window is loaded but the position lies inside the airplay, switch to
                // the airplay window first, so the step is clamped to the airplay.
                if (_playbackRegion != ePlaybackRegion.InAirplay)
                {
                    if (PlayingWithinAirplay())
                    {
                        MoveToAirplay();
                    }
                }
                if (durationFraction > 0)
                {
                    // Stepping ahead while parked exactly at the region end wraps to the airplay
                    // start instead; GoHome reloads the airplay window and resumes.
                    if (_player.Paused && _player.When == _endCurrentRegion)
                    {
                        GoHome();
                        _player.Paused = false;
                        playing = true;
                    }
                    else
                    {
                        playing = MoveAheadInRegion(durationFraction);
                    }
                }
                else
                {
                    // Negated so the back step always receives a non-negative amount.
                    playing = MoveBackInRegion(-durationFraction);
                }
            }

            return playing;
        }

        /// <summary>
        /// Same as the fractional overload but in whole seconds, and without wrapping to the start
        /// at the region end. Zero re-seeks to the current point via the back step.
        /// </summary>
        public bool MovePlaypoint(int secondsAheadOrBack)
        {
            bool playing = false;

            if (_useProxy)
            {
                if (_playbackRegion != ePlaybackRegion.InAirplay)
                {
                    if (PlayingWithinAirplay())
                    {
                        MoveToAirplay();
                    }
                }
                if (secondsAheadOrBack > 0)
                {
                    playing = MoveAheadInRegion(secondsAheadOrBack);
                }
                else
                {
                    playing = MoveBackInRegion(-secondsAheadOrBack);
                }
            }

            return playing;
        }

        /// <summary>
        /// Pauses, then seeks to the current offset plus the fraction of the airplay length,
        /// clamped to the region length. Example: with a 30 s airplay, offset 20 and fraction 0.1,
        /// it seeks to start + 23 s, resumes and returns true. From offset 28 the sum 31 clamps to
        /// 30, lands on the region end, stays paused and returns false.
        /// </summary>
        private bool MoveAheadInRegion(double durationFraction)
        {
            bool playing = false;

            _player.Paused = true;

            TimeSpan duration = _player.When - _startCurrentRegion;
            double seconds = Math.Min(duration.TotalSeconds + (_airplayDuration * durationFraction), _regionDuration);
            // The clamp lands exactly on the region end, which may lie a fraction of a second past
            // the whole seconds counted in _regionDuration.
            _player.When = (seconds < _regionDuration) ? _startCurrentRegion.AddSeconds(seconds) : _endCurrentRegion;
            if (_player.When == _endCurrentRegion)
            {
                _player.Paused = true;
            }
            else
            {
                _player.Paused = false;
                playing = true;
            }

            return playing;
        }

        /// <summary>
        /// Whole-second variant: offset 25 plus 10 clamps to 30 in a 30 s region, parks at the end,
        /// stays paused and returns false.
        /// </summary>
        private bool MoveAheadInRegion(int secondsAhead)
        {
            bool playing = false;

            _player.Paused = true;

            TimeSpan duration = _player.When - _startCurrentRegion;
            double seconds = Math.Min(duration.TotalSeconds + secondsAhead, _regionDuration);
            _player.When = (seconds < _regionDuration) ? _startCurrentRegion.AddSeconds(seconds) : _endCurrentRegion;

            if (_player.When == _endCurrentRegion)
            {
                _player.Paused = true;
            }
            else
            {
                _player.Paused = false;
                playing = true;
            }

            return playing;
        }

        /// <summary>
        /// Pauses and seeks back by the fraction of the airplay length, floored at the region
        /// start. Landing on the start leaves playback paused and returns false; anywhere else
        /// resumes and returns true. Example: offset 2 in a 30 s airplay with fraction 0.1 gives 2
        /// - 3, which floors to 0.
        /// </summary>
        private bool MoveBackInRegion(double durationFraction)
        {
            bool playing = false;

            _player.Paused = true;

            TimeSpan duration = _player.When - _startCurrentRegion;
            double seconds = Math.Max(duration.TotalSeconds - (_airplayDuration * durationFraction), 0);
            _player.When = _startCurrentRegion.AddSeconds(seconds);

            if (_player.When == _startCurrentRegion)
            {
                _player.Paused = true;
            }
            else
            {
                _player.Paused = false;
                playing = true;
            }

            return playing;
        }

        /// <summary>
        /// Whole-second variant of the back step, with the same floor at the region start.
        /// </summary>
        private bool MoveBackInRegion(int secondsBack)
        {
            bool playing = false;

            _player.Paused = true;

            TimeSpan duration = _player.When - _startCurrentRegion;
            double seconds = Math.Max(duration.TotalSeconds - secondsBack, 0);
            _player.When = _startCurrentRegion.AddSeconds(seconds);

            if (_player.When == _startCurrentRegion)
            {
                _player.Paused = true;
            }
            else
            {
                _player.Paused = false;
                playing = true;
            }

            return playing;
        }

        /// <summary>
        /// Works only while a region is loaded. It switches to the after window (airplay start to
        /// one hour past its end) and starts SECONDS_BEFORE_END before the airplay end, so the last
        /// seconds of the airplay play before the window continues past it.
        /// </summary>
        public void MoveAheadPastAirplay()
        {
            if (_playing)
            {
                //Rebuild the region around this airplay
                _startCurrentRegion = _airplayStartTime;
                _endCurrentRegion = _airplayEndTime.AddMinutes(MINUTES_OUTSIDE_AIRPLAY);

                //Set the duration of the window and the redo the links
                TimeSpan duration = _endCurrentRegion - _startCurrentRegion;
                _regionDuration = (int)duration.TotalSeconds;
                _playbackRegion = ePlaybackRegion.AfterAirplay;
                StartPlaybackForStoredRegion(_airplayEndTime.AddSeconds(-SECONDS_BEFORE_END));
            }
        }

        /// <summary>
        /// Clamps the current position into the airplay bounds, reloads the airplay window and
        /// resumes from there. MovePlaypoint calls it only when the position is already inside, so
        /// the clamp guards the boundaries.
        /// </summary>
        private void MoveToAirplay()
        {
            DateTime newStart = _player.When;
            if (newStart < _airplayStartTime)
            {
                newStart = _airplayStartTime;
            }
            else if (newStart > _airplayEndTime)
            {
                newStart = _airplayEndTime;
            }

            //Rebuild the region around this airplay
            _startCurrentRegion = _airplayStartTime;
            _endCurrentRegion = _airplayEndTime;

            //Set the duration of the window and the redo the links
            TimeSpan duration = _endCurrentRegion - _startCurrentRegion;
            _regionDuration = (int)duration.TotalSeconds;
            _playbackRegion = ePlaybackRegion.InAirplay;
            StartPlaybackForStoredRegion(newStart);
        }

        /// <summary>
        /// Works only while a region is loaded. It switches to the before window (one hour before
        /// airplay start through airplay end) and starts SECONDS_BEFORE_START before the airplay.
        /// </summary>
        public void MoveBackBeforeAirplay()
        {
            if (_playing)
            {
                //Rebuild the region around this airplay
                _startCurrentRegion = _airplayStartTime.AddMinutes(-MINUTES_OUTSIDE_AIRPLAY);
                _endCurrentRegion = _airplayEndTime;

                //Set the duration of the window and the redo the links
                TimeSpan duration = _endCurrentRegion - _startCurrentRegion;
                _regionDuration = (int)duration.TotalSeconds;
                _playbackRegion = ePlaybackRegion.BeforeAirplay;
                StartPlaybackForStoredRegion(_airplayStartTime.AddSeconds(-SECONDS_BEFORE_START));
            }
        }

        /// <summary>
        /// Reloads the airplay window and restarts at its beginning; has no effect before a region
        /// is loaded.
        /// </summary>
        public void GoHome()
        {
            if (_playing)
            {
                //Rebuild the region around this airplay
                _startCurrentRegion = _airplayStartTime;
                _endCurrentRegion = _airplayEndTime;

                //Set the duration of the window and the redo the links
                TimeSpan duration = _endCurrentRegion - _startCurrentRegion;
                _regionDuration = (int)duration.TotalSeconds;
                _playbackRegion = ePlaybackRegion.InAirplay;
                StartPlaybackForStoredRegion(_airplayStartTime);
            }
        }

        /// <summary>
        /// Reloads the airplay window and starts SECONDS_BEFORE_END before the airplay end.
        /// </summary>
        public void GoEnd()
        {
            if (_playing)
            {
                //Rebuild the region around this airplay
                _startCurrentRegion = _airplayStartTime;
                _endCurrentRegion = _airplayEndTime;

                //Set the duration of the window and the redo the links
                TimeSpan duration = _endCurrentRegion - _startCurrentRegion;
                _regionDuration = (int)duration.TotalSeconds;

                DateTime newStart = _airplayEndTime.AddSeconds(-SECONDS_BEFORE_END);
                // Airplays shorter than the lead-in start at their beginning: a 3 s airplay gives
                // end minus 5, which falls before the start, so the start is used.
                if (newStart < _airplayStartTime)
                {
                    newStart = _airplayStartTime;
                }
                _playbackRegion = ePlaybackRegion.InAirplay;
                StartPlaybackForStoredRegion(newStart);
            }
        }

        /// <summary>
        /// True when a region is loaded and the position lies inside the airplay, both bounds
        /// inclusive; always false without the proxy.
        /// </summary>
        public bool PlayingWithinAirplay()
        {
            bool withinAirplay = false;
            if (_useProxy)
            {
                DateTime when = _player.When;
                withinAirplay = _playing && (when >= _airplayStartTime && when <= _airplayEndTime);
            }
            return withinAirplay;
        }
    }
}
