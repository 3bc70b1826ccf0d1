/*
 * Counts ticks for a tool session, a meta-title session and user idleness, all advanced by
 * TimerTick calls made elsewhere. Mouse or keyboard activity resets the idle count. Once the idle
 * count passes DEADMAN_TIMER_SECONDS, counting pauses, a message box waits for the user, listeners
 * of eContinueAfterDeadman are called, and counting resumes.
 */
using System.Windows.Forms;
using JR.Utils.GUI.Forms;

namespace CreativeAttributesDiscovery
{
    public class clsProductivityTiming
    {
        public delegate void dContinueAfterDeadman();
        public event dContinueAfterDeadman eContinueAfterDeadman;

        IWin32Window _parentWindow;

        /// <summary>
        /// The idle count. Only MouseKeyboardActivity or a dead-man pause resets it, so
        /// ToolSessionStart and ToolSessionEnd leave any leftover count in place.
        /// </summary>
        int _deadmanTimerSeconds;
        int _toolSessionSeconds;
        int _metaTitleSessionSeconds;
        bool _enableDeadManCount;
        bool _enableToolSessionCount;
        bool _enableMetaTitleSessionCount;
        bool _deadmanTimerMessageUp;
        bool _ignoreDeadmanTimer;
        const int DEADMAN_TIMER_SECONDS = 60;

        public clsProductivityTiming(IWin32Window parentWindow)
        {
            _parentWindow = parentWindow;

            _deadmanTimerSeconds = 0;
            _toolSessionSeconds = 0;
            _metaTitleSessionSeconds = 0;
            _enableDeadManCount = false;
            _enableToolSessionCount = false;
            _enableMetaTitleSessionCount = false;
            _deadmanTimerMessageUp = false;
            _ignoreDeadmanTimer = false;
        }

        public void Test()
        {
            FlexibleMessageBox.Show(_parentWindow, "clsProductivityTiming.Test()");
        }

        public void ToolSessionStart()
        {
            _toolSessionSeconds = 0;
            _enableToolSessionCount = true;
            _enableDeadManCount = true;
        }

        public int ToolSessionEnd()
        {
            _enableToolSessionCount = false;
            _enableDeadManCount = false;
            return _toolSessionSeconds;
        }

        public void MetaTitleSessionStart()
        {
            _metaTitleSessionSeconds = 0;
            _enableMetaTitleSessionCount = true;
        }

        public int MetaTitleSessionEnd()
        {
            _enableMetaTitleSessionCount = false;
            return _metaTitleSessionSeconds;
        }

        public void MouseKeyboardActivity()
        {
            // Ignored while dead-man counting is off, for example between ToolSessionEnd and the
            // next ToolSessionStart.
            if (_enableDeadManCount)
            {
                _deadmanTimerSeconds = 0;
            }
        }

        public void IgnoreDeadmanTimer(bool setTrueToIgnore)
        {
            // While this is true, TimerTick advances none of the three counts, not only the
            // dead-man count.
            _ignoreDeadmanTimer = setTrueToIgnore;
        }
        public void TimerTick()
        {
            // The flag also makes a tick that arrives while the message box is shown do nothing.
            if (!_deadmanTimerMessageUp && !_ignoreDeadmanTimer)
            {
                if (_enableToolSessionCount)
                {
                    _toolSessionSeconds++;
                }

                if (_enableMetaTitleSessionCount)
                {
                    _metaTitleSessionSeconds++;
                }

                if (_enableDeadManCount)
                {
                    _deadmanTimerSeconds++;
                }

                // Idle ticks before the pause were already added to the session counts. For
                // example, 61 ticks with no activity make the count 61, which is more than 60, so
                // the pause starts on that tick.
                if (_deadmanTimerSeconds > DEADMAN_TIMER_SECONDS)
                {
                    _enableDeadManCount = false;
                    _enableToolSessionCount = false;
                    _enableMetaTitleSessionCount = false;
                    _deadmanTimerMessageUp = true;
                   FlexibleMessageBox.Show(_parentWindow, "Press OK to continue.");
                    if (eContinueAfterDeadman != null)
                    {
                        eContinueAfterDeadman();
                    }
                    _deadmanTimerMessageUp = false;
                    _deadmanTimerSeconds = 0;
                    // All three counts resume, including a meta-title count that was off before
                    // the pause.
                    _enableDeadManCount = true;
                    _enableToolSessionCount = true;
                    _enableMetaTitleSessionCount = true;
                }
            }
        }
    }
}
